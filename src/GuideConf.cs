/*
 * Loads guide note texts keyed by id and serves them from a lazily created singleton. DownXml
 * stores downloaded XML in a static string, and the constructor parses it once. An instance
 * created before the download finishes never sees those notes. Get searches the parsed list one
 * item at a time.
 */
using System.Xml;
using System.Collections;
using System.IO;
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One guide note; ID stays -1 and Note stays empty until filled from a g_item element.
/// </summary>
public class GuideNoteData
{	
    public int ID = -1;
    public string Note = string.Empty;
   
}

public class GuideConf
{
    const bool m_bSaveToLocal = false;

    private static GuideConf m_Instant;

    private List<GuideNoteData> m_ListGuideData = new List<GuideNoteData>();
	
#region 属性
	private static string m_sGuideConf = string.Empty;
   
#endregion

    #region Api
    public GuideConf()
    {
		ReadXml();
    }

	public static GuideConf Instant
	{
		get
		{
			if (m_Instant == null)
            {
				m_Instant = new GuideConf();
            }

			return m_Instant;
		}
	}
    private void ReadXml1()
    {
		TextAsset file = (TextAsset)Resources.Load("g_GuideNote");
		m_sGuideConf=file.text;
        InitXML(m_sGuideConf);
    }

    private void ReadXml()
    {
		InitXML(m_sGuideConf);
    }

    private void InitXML(string strXML)
    {
		// Clearing first means a failed parse keeps only the items read before the error.
		m_ListGuideData.Clear();
        try
        {
            if (strXML.Length > 0)
            {
                GuideNoteData gd = null;
                string strName = string.Empty;
                XmlTextReader reader = new XmlTextReader(new StringReader(strXML));
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        strName = reader.Name;
                        if (strName.CompareTo("g_item") == 0)
                        {
                            gd = new GuideNoteData();
                            // A missing or non-numeric id throws, and the catch below ends parsing
                            // at that item; e.g. id="7" Note="x" adds {7, "x"}.
                            gd.ID = int.Parse(reader.GetAttribute("id"));
							gd.Note = reader.GetAttribute("Note");
                            m_ListGuideData.Add(gd);
							Debug.Log(gd.ID);
							Debug.Log(gd.Note);
                        }
                    }
               }
            }
        }
        catch
        {
            Debug.LogError("Read file err");
        }
    }

    /// <summary>
    /// Returns the first item with the id, so later duplicates are never returned; returns null
    /// when the id is absent.
    /// </summary>
    public GuideNoteData Get(int iId)
    {
        foreach(GuideNoteData item in m_ListGuideData)
        {
            if(item.ID == iId)
            {

				return item;
            }
        }

        return null;
    }

    public void debug(GuideNoteData item,string debugStr = "")
    {
            Debug.Log("---- debug GuideNoteData -- "+debugStr);
			Debug.Log(item.ID);
			Debug.Log(item.Note);

    }
    public static IEnumerator DownXml(string sName, string sUrl)
    {
        string sPath = sUrl+ sName;


        
        WWW www = NGUITools.OpenURL(sPath);
        while (www.isDone == false)
        {
            yield return 0;
        }
        // A failed download keeps the previous text.
        if (string.IsNullOrEmpty(www.error) == false)
        {}
        else
        {
			m_sGuideConf=www.text;
		
        }

        www.Dispose();

    }

    #endregion


}
