/*
 * Dialog that lists the coin exchange offers held in Global's StoreExDataslist. The list is
 * rebuilt each time the object is enabled, and a dimming background is spawned beside the dialog.
 * HideDone removes that background, deactivates the dialog and records the dialog step in
 * StepSaveLog.
 */
using UnityEngine;
using System.Collections.Generic;

public class StoreBuyExDlg : DlgBase
{
    public GameObject m_prefabBuyItem;
    public GameObject m_prefabBlackBg;
    GameObject m_goBlackBg;
    public UIGrid m_ugParent;

    void Awake()
    {
        gameObject.SetActive(false);
        m_prefabBuyItem.SetActive(false);
    }

    void OnEnable()
    {
        Show();
        Init();
    }

    void Clear()
    {
        // Passing false skips inactive objects, so a deactivated template item is not collected
        // for destruction.
        StoreBuyExItem[] tempArr = m_ugParent.GetComponentsInChildren<StoreBuyExItem>(false);
        foreach (StoreBuyExItem item in tempArr)
        {
            Destroy(item.gameObject);
        }
    }

    void Init()
    {
        Clear();

        List<StoreBuyExItemData> datas = Global.getInstance().StoreExDataslist;
        foreach (StoreBuyExItemData data in datas)
        {
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabBuyItem);
            StoreBuyExItem item = go.GetComponent<StoreBuyExItem>();
            item.Init(data);
            go.SetActive(true);
        }
        m_ugParent.repositionNow = true;

        // A new background is made on each Init. It is parented to the dialog's parent so that it
        // sits alongside the dialog instead of inside it.
        m_goBlackBg = Instantiate(m_prefabBlackBg) as GameObject;
        m_goBlackBg.transform.parent = transform.parent;
        m_goBlackBg.SetActive(true);
    }

    //ok返回
    public void OnCloseClick()
    {
        Hide();
    }

    public override void HideDone()
    {
        // The null check covers a dialog that is hidden without Init having created a background.
        if (m_goBlackBg != null)
        {
            Destroy(m_goBlackBg);
        }

        gameObject.SetActive(false);

        StepSaveLog.RecordEndTime(Global.SaveStep.StoreBuyCoin_Dlg);
        StepSaveLog.Record(Global.SaveStep.StoreBuyCoin_Dlg);
    }
}
