/*
 * Displays one team member's nick, logo, military rank and level. It also keeps the data so that
 * the container's click handler can read the ID and nick.
 */
using UnityEngine;

public class SideTeamMemberItem : MonoBehaviour
{
    public UISprite m_usHead;
    public UILabel m_ulNum;
    public UILabel m_ulNick;
    public UILabel m_ulBattleRank;
    public UILabel m_ulRank;
    public UITexture m_utLogo;

    SideTeamMemberData m_TeamMemberData;
    public SideTeamMemberData TeamMemberData
    {
        get
        {
            return m_TeamMemberData;
        }

    }

    //logo	用户头像
    //昵称	
    //军衔
    //等级


    public int ItemId = -1;


    public void Refresh(SideTeamMemberData data)
    {
        m_TeamMemberData = data;

        // The nick label's display is handed to StrShowCus along with fixed numeric settings.
        StrShowCus.Init(m_ulNick.gameObject,
            data.Nick,
            4,
            3,
            0.1f,
            3);

        UITextureCus.Init(m_utLogo.gameObject, data.Logo);
        // The military rank is converted to text by Global.GetMilitaryRank and shown in yellow.
        // The numeric level is shown in green.
        m_ulBattleRank.text = Global.SetStrColor(Global.UlColor.Yellow, Global.GetMilitaryRank(data.MilitaryRank));
        m_ulRank.text = Global.SetStrColor(Global.UlColor.Green, data.Rank.ToString());
    }
}
