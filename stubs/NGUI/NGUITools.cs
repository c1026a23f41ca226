// Stand-in for the NGUI plug-in's NGUITools, NGUIMath and Localization (not NGUI): the helpers
// the game calls, on the engine's objects.
using UnityEngine;

public static class NGUITools
{
    static AudioSource mSound;

    // Kept in PlayerPrefs ("Sound"), as NGUI does.
    public static float soundVolume
    {
        get { return PlayerPrefs.GetFloat("Sound", 1f); }
        set { PlayerPrefs.SetFloat("Sound", value); }
    }

    // Plays the clip once on the UI's sound source (made in the current scene when there is none)
    // and returns that source; null when the sound is off or there is no clip.
    public static AudioSource PlaySound(AudioClip clip)
    {
        float volume = soundVolume;
        if (clip == null || volume <= 0.01f) return null;
        if (mSound == null) mSound = new GameObject("_NGUISound").AddComponent<AudioSource>();
        mSound.PlayOneShot(clip, volume);
        return mSound;
    }

    public static WWW OpenURL(string url)
    {
        WWW www = null;
        try { www = new WWW(url); }
        catch (System.Exception ex) { Debug.LogError(ex.Message); }
        return www;
    }

    // Both ends included.
    public static int RandomRange(int min, int max)
    {
        if (min == max) return min;
        return Random.Range(min, max + 1);
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    // Instantiates the prefab under the parent with a reset local transform and the parent's layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static bool GetActive(GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    // Sends the message to every active object.
    public static void Broadcast(string funcName)
    {
        foreach (Object o in Object.FindObjectsOfType(typeof(GameObject)))
            ((GameObject)o).SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
    }

    // Widgets here cache nothing about their parents, so there is nothing to refresh.
    public static void MarkParentAsChanged(GameObject go) { }
}

public static class NGUIMath
{
    // Moves from towards to as a spring of this strength would over deltaTime (capped at 1 s),
    // stepped per millisecond so the result does not depend on the frame rate.
    public static float SpringLerp(float from, float to, float strength, float deltaTime)
    {
        if (deltaTime > 1f) deltaTime = 1f;
        int ms = Mathf.RoundToInt(deltaTime * 1000f);
        float step = 0.001f * strength;
        for (int i = 0; i < ms; ++i) from = Mathf.Lerp(from, to, step);
        return from;
    }
}

public class Localization : MonoBehaviour
{
    static Localization mInstance;

    // The scene's Localization, or a kept one made on first use.
    public static Localization instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = Object.FindObjectOfType(typeof(Localization)) as Localization;
                if (mInstance == null)
                {
                    GameObject go = new GameObject("_Localization");
                    DontDestroyOnLoad(go);
                    mInstance = go.AddComponent<Localization>();
                }
            }
            return mInstance;
        }
    }

    public string startingLanguage = "English";
    public TextAsset[] languages;

    // The chosen language, kept in PlayerPrefs ("Language") as NGUI does.
    public string currentLanguage
    {
        get { return PlayerPrefs.GetString("Language", startingLanguage); }
        set { PlayerPrefs.SetString("Language", value); }
    }
}
