/*
 * Builds a fixed set of four buy slots under an NGUI table and packs the slots' chosen items and
 * quantities into a BuyItems object. Init must run before GetBuyPara, because the slot array is
 * filled only there. Each slot is a BuyObjItem cloned from a template that Awake hides.
 */
using UnityEngine;

public class BuyObjContainer : MonoBehaviour
{
    public GameObject m_prefabObjItem;
    public UITable m_utParent;
    bool IsInitDone = false;
    [HideInInspector]
    public BuyObjItem[] BuyObjItemArr = new BuyObjItem[4];

    void Awake()
    {
        m_prefabObjItem.SetActive(false);
    }

    public void Init()
    {
        // The flag makes repeat calls do nothing, so the four slots are created once per
        // container.
        if (IsInitDone) return;
        IsInitDone = true;

        for (int i = 0; i < 4; i++)
        {
            GameObject go = NGUITools.AddChild(m_utParent.gameObject, m_prefabObjItem);
            go.name = "ObjItem_" + (i+1);
            go.SetActive(true);
            BuyObjItemArr[i] = go.GetComponent<BuyObjItem>();
            // This calls BuyObjItem.Reset, so each new slot starts with its content hidden and a
            // quantity of 1.
            BuyObjItemArr[i].Reset();
        }
        m_utParent.repositionNow = true;
    }

    public void GetBuyPara(BuyItems buyItems)
    {
        int[] IDArr = new int[4];
        int[] BuyNumArr = new int[4];
        for (int i = 0; i < 4; i++)
        {
            // A slot with no item reports ID 0 and quantity 0. For example, an empty third slot
            // gives daoju3 = 0 and num3 = 0.
            if (BuyObjItemArr[i].objItem == null)
            {
                IDArr[i] = 0;
                BuyNumArr[i] = 0;
            }
            else
            {
                IDArr[i] = BuyObjItemArr[i].objItem.ID;
                BuyNumArr[i] = BuyObjItemArr[i].BuyNum;
            }
        }

        buyItems.daoju1 = IDArr[0];
        buyItems.num1 = BuyNumArr[0];

        buyItems.daoju2 = IDArr[1];
        buyItems.num2 = BuyNumArr[1];

        buyItems.daoju3 = IDArr[2];
        buyItems.num3 = BuyNumArr[2];

        buyItems.daoju4 = IDArr[3];
        buyItems.num4 = BuyNumArr[3];
    }
}
