using UnityEngine;

/// <summary>
/// A sell-list slot that adds a price label and a type label showing equipment or prop.
/// </summary>
public class SellObjItem : ObjItem
{
    public UILabel m_ulPrice;
    public UILabel m_ulType;

    public void Refresh(ObjData objData)
    {
        base.Refresh(objData);
        if (objData.ID != -1)
        {
            m_ulPrice.gameObject.SetActive(true);
            m_ulPrice.text = objData.Price.ToString();
            // The "[ff00ff]" prefix is an NGUI colour tag that colours the prop text.
            m_ulType.text = objData.IsEquip ? "装备" : "[ff00ff]道具";
        }
    }

    public void Reset()
    {
        base.Reset();

        // The price label is hidden here, and Refresh shows it again for a valid item.
        m_ulPrice.gameObject.SetActive(false);
        m_ulType.text = string.Empty;
    }
}
