/*
 * Reads game settings from an XML document into static fields and into a list of type-91 store
 * exchange entries held by the singleton. DownXml downloads the XML as a coroutine and keeps its
 * text in m_sSettingConf. It then has the singleton parse that text through ReadXml and InitXML,
 * and reports the outcome through the static DownFeedBack callback. ReadXml1 parses a bundled
 * resource instead. The statics hold parsed values only after one of these parses has run, and
 * CheckPVPTest then answers membership in the parsed PVP test list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class SettingConf
{
    /// <summary>
    /// DownXml calls this with false when the download reports an error, and with true once the
    /// text has been handed to the parser.
    /// </summary>
    public delegate void DownFeedBackDelegat(bool isSuccess);

    private const bool m_bSaveToLocal = false;

    /// <summary>
    /// Raw XML text of the last load; DownXml and ReadXml1 write it before parsing, and ReadXml
    /// parses whatever it currently holds.
    /// </summary>
    private static string m_sSettingConf = string.Empty;

    public static string IP = string.Empty;
    public static int Port;
    public static int HL91;
    public static string ArmLockDateNote = string.Empty;
    public static string ForbitNote = string.Empty;

    public static string Pt_91Appid = string.Empty;
    public static string Pt_DlAppid = string.Empty;
    public static string Pt_360Appid = string.Empty;
    public static bool IsShareDirect;

    public static DownFeedBackDelegat DownFeedBack;

    public static bool IsPVPTest;
    private static string PVPTestList = string.Empty;
    /// <summary>
    /// Exact, case-sensitive match against the comma-separated PVPTestList with no trimming: with
    /// "a,b" the name "b" matches, with "a, b" it does not. Returns false when the list is empty or
    /// null, as when the PVP element lacked the attribute.
    /// </summary>
    public static bool CheckPVPTest(string s)
    {
        if (!string.IsNullOrEmpty(PVPTestList))
        {
            string[] testNames = PVPTestList.Split(',');
            for (int i = 0; i < testNames.Length; i++)
            {
                if (testNames[i] == s)
                    return true;
            }
        }
        return false;
    }

    private List<StoreBuyExItemData> m_StoreBuyExItemDataList_91 = new List<StoreBuyExItemData>();
    /// <summary>
    /// Forwards to the singleton instance, creating it on first use; InitXML clears and refills the
    /// list on every parse of non-empty text.
    /// </summary>
    public static List<StoreBuyExItemData> StoreBuyExItemDataList_91 { get { return Instant.m_StoreBuyExItemDataList_91; } set { Instant.m_StoreBuyExItemDataList_91 = value; } }

    private static SettingConf m_Instant;
    /// <summary>
    /// Created lazily on first access; DownXml and the store list property both go through it.
    /// </summary>
    public static SettingConf Instant
    {
        get
        {
            if (m_Instant == null)
            {
                m_Instant = new SettingConf();
            }
            return m_Instant;
        }
    }

    public SettingConf() { }

    private void ReadXml1()	
	{	
		// The resource must exist: asset.text is read here, outside the try in InitXML, so a
		// missing asset throws to the caller.
		TextAsset asset = Resources.Load("g_Setting") as TextAsset;
		m_sSettingConf = asset.text;
        InitXML(m_sSettingConf);
	}	
    private void ReadXml()
    {
        InitXML(m_sSettingConf);
    }
    private  void InitXML(string strXML)
    {
        try
        {
            // Empty text leaves all settings and the store list as they were; null text throws
            // here and ends in the catch below.
            if (strXML.Length > 0)
            {
                m_StoreBuyExItemDataList_91.Clear();

                string nodeName = string.Empty;
                XmlTextReader reader = new XmlTextReader(new StringReader(strXML));
                // Only element start tags are handled. A repeated element name overwrites the
                // earlier values, except Store, which appends.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        nodeName = reader.Name;

                        if (nodeName.CompareTo("g_item") == 0)
                        {
                            IP = reader.GetAttribute("IP");
                            // int.Parse throws on a missing or non-numeric attribute; the catch
                            // then ends the parse, so fields set before it keep their new values
                            // and later ones keep their old ones.
                            Port = int.Parse(reader.GetAttribute("Port"));

                            HL91 = int.Parse(reader.GetAttribute("HL91"));

                            ArmLockDateNote = reader.GetAttribute("ArmLockDateNote");
                            // Only the exact value "1" turns the flag on; an absent attribute
                            // yields null and therefore false.
                            IsShareDirect = reader.GetAttribute("IsShareDirect") == "1";

                        }
                        else if (nodeName.CompareTo("PVP") == 0)
                        {
                            ForbitNote = reader.GetAttribute("ForbitNote");
                            ForbitNote = Global.GetStrInFormat(ForbitNote);

                            IsPVPTest = reader.GetAttribute("IsPVPTest") == "1";
                            PVPTestList = reader.GetAttribute("PVPTestList");
                        }
                        else if (nodeName.CompareTo("WX_Appid") == 0)
                        {
                            Pt_91Appid = reader.GetAttribute("Pt_91");
                            Pt_DlAppid = reader.GetAttribute("Pt_Dl");
                            Pt_360Appid = reader.GetAttribute("Pt_360");
                        }

                        else if (nodeName.CompareTo("Store") == 0)
                        {
                            string _Type =reader.GetAttribute("Type");

                            // Store entries of any other Type are skipped.
                            if (_Type == "91")
                            {
                                int CoinFrom = int.Parse(reader.GetAttribute("CoinFrom"));
                                int CoinTo = int.Parse(reader.GetAttribute("CoinTo"));
                                string DecsFrom = reader.GetAttribute("DecsFrom");
                                DecsFrom = Global.GetStrInFormat(DecsFrom);

                                string Decs = reader.GetAttribute("Decs");
                                Decs = Global.GetStrInFormat(Decs);

                                StoreBuyExItemData data = new StoreBuyExItemData(CoinFrom, CoinTo, DecsFrom, Decs);
                                m_StoreBuyExItemDataList_91.Add(data);
                            }
                        }                  
                    }
                }
            }
        }
        catch
        {
            // Every parse error ends here and is only logged, so callers cannot tell a partial
            // parse from a full one.
            Debug.LogError("Read file err");
        }
     }
    /// <summary>
    /// Run with StartCoroutine. sUrl is joined directly to sName, so the base must end with its own
    /// separator, e.g. a base ending in "/" plus a file name.
    /// </summary>
    public static IEnumerator DownXml(string sName,string sUrl)
    {
        string sPath = sUrl + sName;
        WWW www = NGUITools.OpenURL(sPath);

        // Polls once per frame until the request completes.
        while (!www.isDone)
        {
            yield return 0;
        }
        if (!string.IsNullOrEmpty(www.error))
        {
            if (DownFeedBack != null)
            {
                DownFeedBack(false);
            }
        }

        else
        {
            m_sSettingConf = www.text;

            Instant.ReadXml();	

            // Reports true even when InitXML stopped on a parse error, since that error is caught
            // inside it.
            if (DownFeedBack != null)
            {
                DownFeedBack(true);
            }
        }
        // Disposed on both paths, after the text has been copied out.
        www.Dispose();
    }
}
