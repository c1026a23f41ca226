/*
 * Holds the arm configuration table parsed from XML text. DownXml fetches the text into a static
 * string, the lazily built singleton parses that string once in its constructor, and Get looks
 * records up by ID. Because parsing happens only when Instant is first read, the download must
 * finish before then or the table stays empty.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class ArmConfData
{
    public int ID = -1;
    public string ArmName = string.Empty;
    public string Desc = string.Empty;
    public int Pic = -1;
    public int Speed = -1;
    public int BoomInitNum = -1;
    public int BoomMaxNum = -1;
    public int BoomCarryNum = -1;
    public int PowerInitValue = -1;
    public int PowerMaxValue = -1;

}

public class ArmConf
{
    const bool m_bSaveToLocal = false;
    /// <summary>
    /// Shared by DownXml and the constructor; only a successful download replaces it.
    /// </summary>
    private static string m_sArmConf = string.Empty;
    private static ArmConf m_Instant;
    private List<ArmConfData> m_ListArmConfData = new List<ArmConfData>();

    public ArmConf()
    {
        ReadArmXml();
    }
    public static ArmConf Instant
    {
        get
        {
            if (m_Instant == null)
            {
                m_Instant = new ArmConf();
            }
            return m_Instant;
        }
    }

    void ReadArmXml1()
    {
        TextAsset txtCfg = (TextAsset)Resources.Load("g_arms");
        Debug.Log(txtCfg.text);
        m_sArmConf = txtCfg.text;
        InitXML(m_sArmConf);
    }
    void ReadArmXml()
    {
        try
        {
            InitXML(m_sArmConf);
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
        }
    }

    void InitXML(String strXML)
    {
        // Clearing first means each parse replaces the table rather than appending to it.
        m_ListArmConfData.Clear();
        try
        {
            // Empty text leaves the table empty without creating a reader.
            if (strXML.Length > 0)
            {
                ArmConfData armConfDataTmp = null;
                String XmlInformation = string.Empty;
                XmlTextReader xmlReader = new XmlTextReader(new StringReader(strXML));
                // A null resolver stops the reader from fetching external DTDs or entities.
                xmlReader.XmlResolver = null;
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        XmlInformation = xmlReader.Name;
                        // Each g_arms element becomes one record; all other elements are passed
                        // over.
                        if (XmlInformation.CompareTo("g_arms") == 0)
                        {
                            armConfDataTmp = new ArmConfData();
                            // A missing or non-numeric attribute throws here; the catch below logs
                            // it, and records added before that element stay in the table.
                            armConfDataTmp.ID = int.Parse(xmlReader.GetAttribute("id"));
                            armConfDataTmp.ArmName = xmlReader.GetAttribute("name");
                            armConfDataTmp.Desc = xmlReader.GetAttribute("desc");
                            armConfDataTmp.Pic = int.Parse(xmlReader.GetAttribute("pic"));
                            armConfDataTmp.Speed = int.Parse(xmlReader.GetAttribute("speed"));
                            armConfDataTmp.BoomInitNum = int.Parse(xmlReader.GetAttribute("bnum"));
                            armConfDataTmp.BoomMaxNum = int.Parse(xmlReader.GetAttribute("bmaxnum"));
                            armConfDataTmp.BoomCarryNum = int.Parse(xmlReader.GetAttribute("capnum"));
                            armConfDataTmp.PowerInitValue = int.Parse(xmlReader.GetAttribute("initpow"));
                            armConfDataTmp.PowerMaxValue = int.Parse(xmlReader.GetAttribute("maxpow"));
                            m_ListArmConfData.Add(armConfDataTmp);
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
    public ArmConfData Get(int iId)
    {
        foreach (ArmConfData tmp in m_ListArmConfData)
        {
            // Linear scan; the first record with a matching ID wins, and null means no match.
            if (tmp.ID == iId) { return tmp; }
        }
        return null;
    }
    public static IEnumerator DownXml(string sName, string sUrl)
    {
        string sPath = sUrl + sName;
        WWW www = NGUITools.OpenURL(sPath);
        while (!www.isDone) yield return 0;
        // Only a download without error text replaces the stored XML; on error the previous text
        // stays.
        if (!string.IsNullOrEmpty(www.error))
        {
        }
        else
        {
            m_sArmConf = www.text;
        }
        www.Dispose();
    }

}
