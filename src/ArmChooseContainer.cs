/*
 * Rebuilds a UIGrid list of arm items, one per RoleData, from an inactive template, and routes
 * each item's info click to a shared ArmInfoNoteDlg.
 */
using UnityEngine;
using System.Collections.Generic;

using com.nz;
public class ArmChooseContainer : MonoBehaviour
{
    public GameObject m_PrefabArmItem;

    public ArmInfoNoteDlg m_ArmInfoNoteDlg;
    void Awake()
    {
        m_PrefabArmItem.SetActive(false);
        m_ArmInfoNoteDlg.gameObject.SetActive(false);
    }

    //清理List上的物品
    public void Clear()
    {
        // Passing false collects only active children, so the inactive template is kept if it sits
        // under this object.
        ArmItem[] armItems = gameObject.GetComponentsInChildren<ArmItem>(false);
        foreach (ArmItem tmp in armItems)
        {
            Destroy(tmp.gameObject);
        }
    }

    public void Init(List<RoleData> roleData)
    {
        Clear();
        foreach (RoleData tmp in roleData) //使用帐号的原值
        {
            // Each clone is named after its arm ID, e.g. Arm_3, and since it is a fresh object it
            // subscribes to the info click once.
            GameObject objArmItem = NGUITools.AddChild(gameObject, m_PrefabArmItem);
            objArmItem.name = "Arm_" + tmp.ArmData.ID;
            objArmItem.SetActive(true);

            ArmItem armItem = objArmItem.GetComponent<ArmItem>();
            armItem.Refresh(tmp);
            armItem.OnArmlInfoClickDelegateFunc += OnArmlInfoClick;
        }
        UIGrid grid = GetComponent<UIGrid>();
        grid.repositionNow = true;

    }

    public void OnArmlInfoClick(ArmConfData data, bool bLock)
    {
        m_ArmInfoNoteDlg.ShowContent(data, bLock);
    }
}
