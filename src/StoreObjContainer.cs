/*
 * Builds the grid of store items by cloning the hidden prefab under m_ugParent, one SellObjItem
 * per ObjData entry. It keeps the clones in a list so each rebuild destroys the previous ones, and
 * StoreDlg uses SetValid and AvaildAll to grey items out or restore them by id.
 */
using UnityEngine;
using System.Collections.Generic;

public class StoreObjContainer : MonoBehaviour
{
    public GameObject m_prefabObjItem;

    public UIGrid m_ugParent;

    public UIEventListener.BoolDelegate OnPress;

    public List<ObjItem> m_ObjItemList = new List<ObjItem>();

    void Awake()
    {
        m_prefabObjItem.SetActive(false);
    }


    public void Clear()
    {
        foreach (ObjItem objItem in m_ObjItemList)
        {
            Destroy(objItem.gameObject);
        }
        m_ObjItemList.Clear();
    }

    /// <summary>
    /// Each clone is named with an Eqm_ or Prop_ prefix followed by its id. It receives the value
    /// OnPress has at this moment, so changing OnPress later only affects later rebuilds.
    /// </summary>
    public void Init(List<ObjData> objDatas)//非离线时 objDatas 会更新 
    {
        Clear();//清空  

        foreach (ObjData objData in objDatas)
        {
            GameObject tmp_go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            tmp_go.name = (objData.IsEquip?"Eqm_":"Prop_")+"Obj_" + objData.ID;
            tmp_go.SetActive(true);
            SellObjItem item = tmp_go.GetComponent<SellObjItem>();
            item.Refresh(objData);
            m_ObjItemList.Add(item);

            UIEventListener.Get(tmp_go).onPress = OnPress;

        }
        m_ugParent.repositionNow = true;
    }

    public void AvaildAll()
    {
        foreach (ObjItem item in m_ObjItemList)
        {
            item.SetValid(true);
        }
    }

    /// <summary>
    /// Every item with a matching id is changed, so duplicate ids are all toggled together.
    /// </summary>
    public void SetValid(int ObjId, bool isValid)
    {
        foreach (ObjItem item in m_ObjItemList)
        {
            if (item.objItem.ID == ObjId)
            {
                item.SetValid(isValid);
            }
        }
    }
}
