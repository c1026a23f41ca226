/*
 * Shows one purchasable item with its price and a quantity that the player changes by holding
 * increase and decrease buttons. Holding a button repeats a step every 0.1 s after a 0.5 s delay.
 * Each step updates the label, replays the number tween and notifies the StoreDlg found among the
 * parents. Dropping below zero asks that dialog to remove this slot.
 */
using UnityEngine;

public class BuyObjItem : ObjItem
{
    public GameObject m_goContent;//用来显示和隐藏。
    public UILabel m_ulBuyPrice;
    public UILabel m_ulBuyNum;
    UITweener m_utweenBuyNum;

    public GameObject GoInc;
    public GameObject GoDec;

    int m_BuyNum;
    /// <summary>
    /// Setting the value also rewrites the label. The click handlers and Reset write the field
    /// directly.
    /// </summary>
    public int BuyNum
    {
        get
        {
            return m_BuyNum;
        }
        set
        {
            m_BuyNum = value;
            m_ulBuyNum.text = m_BuyNum.ToString();
        }
    }

    StoreDlg m_storeDlg;

    void Start()
    {
        m_storeDlg = NGUITools.FindInParents<StoreDlg>(gameObject);
        m_utweenBuyNum = m_ulBuyNum.GetComponent<UITweener>();
    }

    public void Refresh(ObjData objData)
    {
        base.Refresh(objData);
        if (objData.ID != -1)
        {
            m_goContent.SetActive(true);
            m_ulBuyPrice.text = objData.Price.ToString();
            m_ulBuyNum.text = m_BuyNum.ToString();

            UIEventListener.Get(GoInc).onPress = OnPressInc;
            UIEventListener.Get(GoDec).onPress = OnPressDec;
        }
    }

    public void Reset()
    {
        base.Reset();

        m_goContent.SetActive(false);
        // The label is not updated here. Refresh later writes the label from this field.
        m_BuyNum = 1;
    }

    void OnPressInc(GameObject go, bool state)
    {
        if (state)
        {
            // A press released before 0.5 s cancels the invoke before it first fires, so the count
            // does not change. Holding for 1 s gives six steps, at 0.5, 0.6, 0.7, 0.8, 0.9 and 1.0
            // s.
            InvokeRepeating("OnBuyIncClick", 0.5f, 0.1f);
        }
        else
        {
            CancelInvoke("OnBuyIncClick");
        }
    }
    void OnPressDec(GameObject go, bool state)
    {
        if (go != null)
        {
            if (state)
            {
                InvokeRepeating("OnBuyDecClick", 0.5f, 0.1f);
            }
            else
            {
                CancelInvoke("OnBuyDecClick");
            }
            
        }
    }

    public void OnBuyDecClick()
    {
        m_BuyNum--;
        // Starting from 0, one step gives -1, which is clamped back to 0. The repeat then stops
        // and the slot is handed to the dialog for removal.
        if (m_BuyNum < 0)
        {
            m_BuyNum = 0;

            CancelInvoke("OnBuyDecClick");

            m_storeDlg.OnRemoveClick(this.gameObject);
        }
        m_ulBuyNum.text = m_BuyNum.ToString();

        m_utweenBuyNum.Reset();
        m_utweenBuyNum.PlayForward();


        m_storeDlg.OnBuyDecClick();
    }
    public void OnBuyIncClick()
    {
        m_BuyNum++;
        m_ulBuyNum.text = m_BuyNum.ToString();

        m_utweenBuyNum.Reset();
        m_utweenBuyNum.PlayForward();

        m_storeDlg.OnBuyIncClick();
    }
}
