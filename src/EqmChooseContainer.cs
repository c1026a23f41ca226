/*
 * Lists the player's choosable items as clones of a hidden prefab laid out by a UITable. Init
 * rebuilds the list from scratch on each call; AvaildAll, SetValid and SetScale then change items
 * by object ID.
 */
using UnityEngine;
using System.Collections.Generic;

public class EqmChooseContainer : MonoBehaviour
{
    public GameObject m_prefabEqmItem;
    public List<EqmItem> m_EqmItemList = new List<EqmItem>();

    void Awake()
    {
        m_prefabEqmItem.SetActive(false);
    }

    public void Clear()
    {
        foreach (EqmItem item in m_EqmItemList)
        {
            Destroy(item.gameObject);
        }
        m_EqmItemList.Clear();
    }

    public void Init(List<ObjData> objDatas, bool isGuide = false)
    {
        // Destroys the previous clones first so repeated Init calls do not pile up items.
        Clear();
        foreach (ObjData objData in objDatas)
        {
            GameObject go = NGUITools.AddChild(gameObject, m_prefabEqmItem);
            go.name = "Eqm_" + objData.ID;
            go.SetActive(true);
            EqmItem item = go.GetComponent<EqmItem>();
            item.Refresh(objData, isGuide);
            m_EqmItemList.Add(item);
        }
        UITable table = GetComponent<UITable>();
        // Asks the table to lay out the new children again.
        table.repositionNow = true;
    }

    public void AvaildAll()
    {
        foreach (EqmItem item in m_EqmItemList)
        {
            item.SetValid(true);
        }
    }

    public void SetValid(int ObjId, bool isValid)
    {
        foreach (EqmItem item in m_EqmItemList)
        {
            // Every item with a matching ID is changed, not just the first.
            if (item.objData.ID == ObjId)
            {
                item.SetValid(isValid);
            }
        }
    }

    public void SetScale(int ObjId)
    {
        foreach (EqmItem item in m_EqmItemList)
        {
            if (item.objData.ID == ObjId)
            {
                item.SetScale();
            }
        }
    }
}
