/*
 * Fills one team summary row: the name, member count and score labels, plus a sign sprite that is
 * shown only when pic is positive and whose name comes from TeamSignConfData. The sprite is
 * resized to its pixel size in both cases.
 */
using UnityEngine;

public class TeamBaseInfoDlg : MonoBehaviour
{
    public UILabel m_ulTeamName;
    public UILabel m_ulMemberNum;
    public UILabel m_ulScore;
    public UISprite m_usSign;
    public void Refresh(string name,int memberNum,int score,int pic)
    {
        m_ulTeamName.text = name;
        m_ulMemberNum.text = memberNum.ToString();
        m_ulScore.text = score.ToString();
        if (pic > 0)
        {
            m_usSign.enabled = true;
            m_usSign.spriteName = TeamSignConfData.GetPicName(pic);
        }
        else
        {
            m_usSign.enabled = false;
        }
        m_usSign.MakePixelPerfect();
    }
}
