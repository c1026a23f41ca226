/*
 * Holds one leaderboard entry and the row that shows it, keeping the entry so that a click handler
 * can read the player behind the row.
 */
using UnityEngine;


public class RankDlgItemData
{
    public int ID = -1;
    public string Nick = string.Empty;
    public string Logo = string.Empty;
    public int RankPos = -1;
}

public class RankDlgItem : MonoBehaviour
{
    public UISprite m_usHeadSign;
    public UISprite m_usRankSign;
    public UILabel m_ulNick;
    public UILabel m_uiRankPos;
    public UITexture m_utLogo;

    public int ItemId = -1;
    public RankDlgItemData rankDlgItemData;

    void Awake()
    {
        m_usRankSign.enabled = false;

    }
    public void Refresh(RankDlgItemData data)
    {
        rankDlgItemData = data;
        m_ulNick.text = data.Nick.ToString();
        UITextureCus.Init(m_utLogo.gameObject, data.Logo);
        StrShowCus.Init(m_ulNick.gameObject, data.Nick, 4, 3, 0.1f, 3);
        m_uiRankPos.text = data.RankPos.ToString();

        int iRankPos = data.RankPos;
        // Positions 0 to 3 get a badge sprite, e.g. position 2 uses Rank2; any other position
        // leaves the badge hidden as set in Awake.
        if ((iRankPos >= 0) && (iRankPos < 4))
        {
            m_usRankSign.enabled = true;
            m_usRankSign.spriteName = "Rank" + iRankPos;
            m_usRankSign.MakePixelPerfect();
        }
    }

}
