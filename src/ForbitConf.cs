/*
 * Holds a lazily created singleton list of forbidden words and answers exact-match lookups against
 * it. DownXml downloads XML text into a shared static string, and the constructor parses that
 * string when Instant is first read. The download therefore has to finish before the first Instant
 * access, or the list stays empty. A later download does not reparse an instance that already
 * exists.
 */
using System.Xml;
using System.Collections;
using System.IO;
using System;
using UnityEngine;
using System.Collections.Generic;

public class ForbitConf
{
    const bool m_bSaveToLocal = false;
    private string[] m_Forbits;

    private static ForbitConf m_Instant;
	
    /// <summary>
    /// Raw XML shared by DownXml and the constructor; while it is empty, InitXML parses nothing and
    /// Check always returns false.
    /// </summary>
    private static string m_sForbitConf = string.Empty;

    #region Api
    public ForbitConf()
    {
		ReadXml();
    }

	public static ForbitConf Instant
	{
		get
		{
			if (m_Instant == null)
            {
				m_Instant = new ForbitConf();
            }

			return m_Instant;
		}
	}
    private void ReadXml1()
    {
		TextAsset file = (TextAsset)Resources.Load("g_ForbitNote");
		m_sForbitConf=file.text;
        InitXML(m_sForbitConf);
    }

    private void ReadXml()
    {
		InitXML(m_sForbitConf);
    }

    private void InitXML(string strXML)
    {
        try
        {
            if (strXML.Length > 0)
            {
                GuideNoteData gd = null;
                string strName = string.Empty;
                XmlTextReader reader = new XmlTextReader(new StringReader(strXML));
                // Turns off resolution of external entities and DTDs, so parsing reads only the
                // given text.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        strName = reader.Name;
                        if (strName.CompareTo("g_item") == 0)
                        {
                            string strTemp = string.Empty;
                            strTemp = reader.GetAttribute("Note");
                            // Each g_item replaces the whole list, so only the last one counts;
                            // e.g. Note="a,b" gives ["a","b"]. A missing Note attribute makes
                            // Split throw, and the catch below logs it.
                            m_Forbits = strTemp.Split(',');
                            Debug.LogError("note =" + strTemp);
                        }
                    }
               }
            }
        }
        catch(Exception e)
        {
            Debug.LogError("Read file err" + e);
        }
    }

    /// <summary>
    /// Returns true only when one entry equals s exactly, with case counting; false when nothing
    /// was loaded.
    /// </summary>
    public bool Check(string s)
    {
        if (m_Forbits != null)
        {
            for (int i = 0; i < m_Forbits.Length; i++)
            {
                if (m_Forbits[i] == s)
                {
                    return true;
                }
            }
        }
        return false;
    }
	public static IEnumerator DownXml(string sName, string sUrl)
    {
        string sPath = sUrl+ sName;


        
        WWW www = NGUITools.OpenURL(sPath);
        while (www.isDone == false)
        {
            yield return 0;
        }
        // On a download error the previously stored text is kept.
        if (string.IsNullOrEmpty(www.error) == false)
        {}
        else
        {
			m_sForbitConf=www.text;
		
        }

        www.Dispose();

    }


    #endregion


}
