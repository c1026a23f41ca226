using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Builds a row for each server and later updates the rows in place.
/// </summary>
public class ServerInfoContainer : MonoBehaviour {
    public GameObject m_prefabObjItem;
    public UIGrid m_ugParent;
	// Use this for initialization
	void Awake () 
    {
        m_prefabObjItem.SetActive(false);
	}
    public void Clear()
    {
        ServerInfoItem[] atem = gameObject.GetComponentsInChildren<ServerInfoItem>(false);

        foreach (ServerInfoItem b in atem)
        {
            if (b.gameObject != m_prefabObjItem)
            {
                
                Destroy(b.gameObject);
            }
        }
    }

    public void Init(List<ServerInfoData> datas)
    {
        Clear();
        foreach(ServerInfoData a in datas)
        {
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            go.name = "Server_" + a.ID;
            go.SetActive(true);
            ServerInfoItem item = go.GetComponent<ServerInfoItem>();

            item.Refresh(a);


        }

        m_ugParent.repositionNow = true;

    }
    /// <summary>
    /// Rows are matched by Name, so servers sharing a name all get the last matching data.
    /// </summary>
    public void Refresh(List<ServerInfoData> datas)
    {
        ServerInfoItem[] aServerInfoItem = gameObject.GetComponentsInChildren<ServerInfoItem>(false);

        foreach (ServerInfoItem b in aServerInfoItem)
        {
            foreach (ServerInfoData a in datas)
            {
                if (a.Name == b.m_ServerInfoData.Name)
                {
                    b.Refresh(a);
                }
            }
        }
    }
}
public class ServerInfoData
{
    public string Name = string.Empty;
    public string room = string.Empty;
    public int ID = -1;
    public int Num = 0;
    public int TotalNum = 0;
    public bool IsFull = false;
    /// <summary>
    /// -1 until a ping arrives; ServerInfoItem shows "-" for 0 or below.
    /// </summary>
    public int PingData = -1;
    public PingClass PingClass = new PingClass();


}
