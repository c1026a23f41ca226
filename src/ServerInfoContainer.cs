/*
 * Builds the room list as ServerInfoItem clones of a hidden prefab under a UIGrid, and updates the
 * list in place. Init destroys the active items and creates one for each data entry. Refresh keeps
 * the items and pushes matching data into them, pairing by room Name, so two rooms with the same
 * name both take the last matching entry.
 */
using UnityEngine;
using System.Collections.Generic;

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
        // Inactive children, such as the hidden prefab, are not returned.
        ServerInfoItem[] items = gameObject.GetComponentsInChildren<ServerInfoItem>(false);

        foreach (ServerInfoItem item in items)
        {
            if (item.gameObject != m_prefabObjItem)
            {
                
                Destroy(item.gameObject);
            }
        }
    }

    public void Init(List<ServerInfoData> datas)
    {
        Clear();
        foreach(ServerInfoData data in datas)
        {
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            go.name = "Server_" + data.ID;
            go.SetActive(true);
            ServerInfoItem item = go.GetComponent<ServerInfoItem>();

            item.Refresh(data);


        }

        // Asks the grid to lay out the new items.
        m_ugParent.repositionNow = true;

    }
    public void Refresh(List<ServerInfoData> datas)
    {
        ServerInfoItem[] aServerInfoItem = gameObject.GetComponentsInChildren<ServerInfoItem>(false);

        foreach (ServerInfoItem item in aServerInfoItem)
        {
            foreach (ServerInfoData data in datas)
            {
                if (data.Name == item.m_ServerInfoData.Name)
                {
                    item.Refresh(data);
                }
            }
        }
    }
}
/// <summary>
/// View data for one room. PingData starts at -1, which ServerInfoItem shows as "-".
/// </summary>
public class ServerInfoData
{
    public string Name = string.Empty;
    public string room = string.Empty;
    public int ID = -1;
    public int Num = 0;
    public int TotalNum = 0;
    public bool IsFull = false;
    public int PingData = -1;
    /// <summary>
    /// Replaced by the dialog with the PingClass that runs this room's ping coroutine.
    /// </summary>
    public PingClass PingClass = new PingClass();


}
