/*
 * Loads a picture from a path into the attached UITexture and fades it in. Awake clears the
 * texture, makes it transparent and prepares a one-second alpha tween from 0 to 1. Init starts
 * SetPic, which uses the downloaded texture, or m_ttDefault on error, and then plays the tween.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(UITexture))]
public class UITextureCus : MonoBehaviour
{
    public Texture m_ttDefault;
    UITexture m_ut;
    Texture2D m_DLTexture2D;

    public TweenAlpha m_TweenAlpha;
    void Awake()
    {
        m_ut = GetComponent<UITexture>();

        m_ut.mainTexture = null;
        m_ut.alpha = 0f;

        m_TweenAlpha = UITweener.Begin<TweenAlpha>(gameObject, 1f);
        m_TweenAlpha.from = 0f;
        m_TweenAlpha.to = 1f;
    }

    public static void Init(GameObject go, string sPath)
    {
        UITextureCus cus = go.GetComponent<UITextureCus>();

        if (cus != null)
        {
            cus.StartCoroutine(cus.SetPic(sPath));
        }

    }

    IEnumerator SetPic(string sPath)
    {
        WWW www = NGUITools.OpenURL(sPath);

        while (!www.isDone)
        {
            yield return 0;
        }

        //error
        if (!string.IsNullOrEmpty(www.error))
        { 
            m_ut.mainTexture = m_ttDefault;
        }
        else
        {
            m_DLTexture2D = www.texture;
            m_ut.mainTexture = m_DLTexture2D;
        }
        www.Dispose();
        m_TweenAlpha.Play();
    }
    void OnDestroy()
    {
        // Only the downloaded texture is destroyed; m_ttDefault is left alone.
        if (m_DLTexture2D != null)
        {
            Destroy(m_DLTexture2D);
        }
    }
}
