/*
 * Tracks the current scene name in a static string and loads scenes asynchronously. An empty name
 * means nothing has been loaded yet. LoadScence records the target and either loads it directly or
 * loads the "loading" scene. That scene's Loading component then loads the recorded scene in Load
 * and shows its progress. Update forwards escape-key handling every frame.
 */
using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour
{
    public enum Scences
    {
        SceneMain,
        Login,
        MainMenu,
        RoleSetting,
        RoleInfo,
        Store,
        Battle,
        Team,
        Rank,
        Adventure
    }

    private static string m_sScence = string.Empty;
    public UISlider m_usdLoad;
    public UILabel m_ulProgData;
    public static bool IsScence(Scences s)
    {
        return m_sScence==s.ToString();
    }
    public static bool IsBegin()
    {
        return m_sScence == string.Empty;
    }
    public static void ResetScence()
    {
        // With the name cleared, Load in the "loading" scene stops at once and IsBegin is true
        // again.
        m_sScence = string.Empty;
        Application.LoadLevelAsync("loading");
    }
    public static string Scence
    {
        get { return m_sScence; }
    }

    void Start()
    {
        StartCoroutine(Load());
        

    }

    IEnumerator Load()
    {
        if ( m_sScence ==string.Empty) yield break;
        AsyncOperation async = Application.LoadLevelAsync(m_sScence);  
        while (!async.isDone)
        {                 
            // For example, a progress of 0.456 shows as "45%", because the value is floored after
            // scaling.
            m_ulProgData.text = Mathf.FloorToInt(async.progress * 100).ToString() + "%";  
            m_usdLoad.value = async.progress;
            yield return null;  
        }  
    }


    public static void LoadScence(string scence , bool isDirect = true)
    {
        // Asking for the scene that is already recorded does nothing, even if it has not finished
        // loading.
        if (m_sScence == scence)
        {
            return;
        }
        m_sScence = scence;
        if (isDirect)
        {
            Application.LoadLevelAsync(m_sScence);
        }
        else
        {
            Application.LoadLevelAsync("loading");
        }
    }

    public static void LoadScence(Scences scence, bool isDirect =true)
    {
        if (IsScence(scence)) return;
        // The enum name is used as the scene name, for example Scences.Login becomes "Login".
        m_sScence = scence.ToString();
        if (isDirect)
        {
            Application.LoadLevelAsync(m_sScence);
        }
        else
        {
            Application.LoadLevelAsync("loading");
            
        }
    }
    

    void Update()
    {
        Global.EscapeUpdate();
    }
    

    


 
}
