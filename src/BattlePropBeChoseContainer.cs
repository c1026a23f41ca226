/*
 * Builds and holds the three equip slots. Each slot is an ObjItem cloned from a hidden prefab and
 * tagged with its 1-based slot number in ItemId. Refresh takes that same 1-based number, so slot 1
 * is ObjItemArr[0], while SetScale finds slots by the prop ID they show.
 */
using UnityEngine;

public class BattlePropBeChoseContainer : MonoBehaviour {
    [HideInInspector]
    public ObjItem[] ObjItemArr = new ObjItem[3];
    public GameObject m_prefabObjItem;
    public UITable m_utParent;
    private bool IsInitDone = false;
	// Use this for initialization
	void Awake () 
    {
        // The prefab stays hidden as a template; each clone is activated on its own.
        m_prefabObjItem.SetActive(false);
	}
    public void Clear()
    {
        // Inactive children are not returned, so only shown slots are destroyed.
        ObjItem[] items = gameObject.GetComponentsInChildren<ObjItem>(false);
        foreach (ObjItem b in items)
        {
            if (b.gameObject != m_prefabObjItem)
            {
                Destroy(b.gameObject);
            }
        }
    }
    public void Init()
    {
        Clear();
        if (IsInitDone)
        {
            return;
        }
        IsInitDone = false;

        for(int n=0;n<3;n++)
        {
            GameObject go = NGUITools.AddChild(m_utParent.gameObject, m_prefabObjItem);
            go.name = "ObjItem_" + (n + 1);
            go.SetActive(true);
            // Each slot is reset and tagged with its 1-based number, which is the slot index sent
            // in setDaoju.
            ObjItemArr[n] = go.GetComponent<ObjItem>();
            ObjItemArr[n].Reset();
            ObjItemArr[n].ItemId = n + 1;
        }
        // Asks the UITable to lay out the new slots.
        m_utParent.repositionNow = true;
    }

    public void ResetAll()
    {
        for (int n = 0; n < 3; n++)
        {
            ObjItemArr[n].Reset();
        }
    }

    /// <summary>
    /// Index is 1-based; 0 or a value above 3 is out of range for the array.
    /// </summary>
    public void Refresh(int Index, ObjData data)
    {
        ObjItemArr[Index - 1].Refresh(data);
    }
    public void SetAllScale()
    {
        foreach(ObjItem CurItem in ObjItemArr)
        {
             CurItem.SetScale();
        }

    }
    /// <summary>
    /// Only slots that hold a prop with this ID are scaled; empty slots are skipped.
    /// </summary>
    public void SetScale(int ObjId)
    {
        foreach (ObjItem CurItem in ObjItemArr)
        {
            if (CurItem.objItem != null)
            {
                if (CurItem.objItem.ID == ObjId)
                {
                    CurItem.SetScale();
                }
            }
        }
    }
}
