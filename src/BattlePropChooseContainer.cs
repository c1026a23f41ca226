/*
 * Lists every owned prop as an ObjItem cloned from a hidden prefab. The clones are kept in
 * m_ObjItemList so they can be rebuilt and looked up by prop ID. Init destroys the previous clones
 * first, so calling it again after each prop reply does not duplicate items. SetValid and SetScale
 * act on every item whose prop ID matches, and an ID with no match changes nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattlePropChooseContainer : MonoBehaviour 
{
    public GameObject m_prefabObjItem;
    public UITable m_ugParent;
    private List<ObjItem> m_ObjItemList = new List<ObjItem>();
	// Use this for initialization
	void Awake () 
    {
        m_prefabObjItem.SetActive(false);
	}
    public void Clear()
    {
        foreach (ObjItem b in m_ObjItemList)
        {
            Destroy(b.gameObject);
        }
        // The list is emptied too, so later lookups no longer reach the destroyed items.
        m_ObjItemList.Clear();
    }
    public void Init(List<ObjData> objDatas)
    {
        Clear();
        
        foreach (ObjData a in objDatas)
        {
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            go.name = "Obj_" + a.ID;
            go.SetActive(true);
            ObjItem objItem = go.GetComponent<ObjItem>();
            
            objItem.Refresh(a);
            m_ObjItemList.Add(objItem);

        }
        RepositionNow();

    }

    public void RepositionNow()
    {
        m_ugParent.repositionNow = true;
    }
    /// <summary>
    /// Marks every item valid again; RefreshItemBtnsEffect calls this before invalidating the props
    /// that are equipped.
    /// </summary>
    public void AvaildAll()
    {
        foreach(ObjItem a in m_ObjItemList)
        {
            a.SetValid(true);
        }
    }
    public void SetValid(int ObjId, bool isValid)
    {
        foreach (ObjItem a in m_ObjItemList)
        {
            if (a.objItem.ID == ObjId)
            {
                a.SetValid(isValid);
            }
        }
    }
    public void SetScale(int ObjId)
    {
        foreach (ObjItem a in m_ObjItemList)
        {
            if (a.objItem.ID == ObjId)
            {
                a.SetScale();
            }
        }
    }
    public void SetAllScale()
    {
        foreach (ObjItem a in m_ObjItemList)
        {
            a.SetScale();
        }
    }
}
