/*
 * One member row: Refresh keeps the data for TeamDlg's click handlers and fills in nick, logo,
 * military rank and rank, and SetSelf recolours the nick yellow.
 */
using UnityEngine;

public class TeamMemberItem : MonoBehaviour
{

    public UISprite m_usPic;
    public UILabel m_ulNick;
    public UILabel m_ulBattleRank;
    public UILabel m_ulRank;
    public UITexture m_utLogo;
    /// <summary>
    /// Starts as an empty record, so teamMemberData is not null before Refresh.
    /// </summary>
    private TeamMemberData m_TeamMemberData = new TeamMemberData();

    public TeamMemberData teamMemberData
    {
        get
        {
            return m_TeamMemberData;
        }
    }

    public void Refresh(TeamMemberData data)
    {
        m_TeamMemberData = data;
        m_ulNick.text = data.Nick;

        // The logo is a string handed to UITextureCus to load into the texture.
        UITextureCus.Init(m_utLogo.gameObject, data.Logo);

        StrShowCus.Init(m_ulNick.gameObject, data.Nick, 4, 3, 0.1f, 3);

        m_ulBattleRank.text = Global.GetMilitaryRank(data.MilitaryRank);
        m_ulRank.text = data.Rank.ToString();
    }

    public void SetSelf()
    {
        m_ulNick.color = Color.yellow;
    }
}
