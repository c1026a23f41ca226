/*
 * Holds the data for one coin exchange offer and shows it on a button, using the coin amount and
 * its description.
 */
using UnityEngine;

public class StoreBuyExItemData
{
    public int CoinFrom;//需要的真币100
    public int CoinTo;//真币可以兑换的游戏币1000
    public string DescFrom = string.Empty;
    public string Desc = string.Empty;
    public StoreBuyExItemData(int rmb, int coin, string descFrom = "", string desc = "")
    {
        // The constructor takes rmb before coin, so rmb goes to CoinFrom and coin goes to CoinTo.
        CoinFrom = rmb;
        DescFrom = descFrom;
        CoinTo = coin;
        Desc = desc;
    }
}

public class StoreBuyExItem : MonoBehaviour
{
    public UILabel m_ulBtnName;
    public UILabel m_ulNote;

    public StoreBuyExItemData storeBuyExItemData;
    public void Init(StoreBuyExItemData data)
    {
        // The data is kept on the public field so other code can read the offer once its button is
        // built.
        storeBuyExItemData = data;
        // Only the target coin amount and Desc are shown. CoinFrom and DescFrom are not displayed
        // here.
        m_ulBtnName.text = Global.SetStrColor(Global.UlColor.Yellow, data.CoinTo.ToString());
        m_ulNote.text = data.Desc;
    }
}
