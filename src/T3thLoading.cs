/*
 * Shows a third-party logo and then calls OnShowDone. Awake hides the object. For the DangLe login
 * type, Show displays the first texture at its pixel size and finishes after five seconds. Every
 * other type finishes at once.
 */
using UnityEngine;

public class T3thLoading : MonoBehaviour
{
    public UITexture m_utPic;
    public Texture[] m_tt3ths;

    public delegate void ShowDoneDelegate();
    public ShowDoneDelegate OnShowDone = null;
    
    void Awake()
    {
        gameObject.SetActive(false);
    }
    

    public void Show()
    {
        gameObject.SetActive(true);
        switch (Global.LoginType)
        {
            case Global.Login_Type.DangLe:
                m_utPic.mainTexture = m_tt3ths[0];
                m_utPic.MakePixelPerfect();
                Invoke("ShowDone", 5);
                break;
            case Global.Login_Type.Pt91:
                ShowDone();
                break;
            default :
                ShowDone();
                break;
        }
        
        
    }

    void ShowDone()
    {
        // Hides the logo before the callback runs, because the callback may start loading a scene.
        gameObject.SetActive(false);
        if (OnShowDone != null)
        {
            OnShowDone();
        }
    }
}
