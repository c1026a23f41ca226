/*
 * Right-hand panel for one team. SetDlg hides the team view, the create panel and the three action
 * buttons, then enables only those needed by the given mode. Member rows, the page label and the
 * team header are passed on to TeamMemberContainer, a label and TeamBaseInfoDlg.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 战队信息组件容器，里面挂载了4个组件
/// </summary>
public class TeamInfoDlgContainer : MonoBehaviour
{
    public GameObject m_goTeamDlgs;
    public GameObject m_goTeamCreateDlg;

    public GameObject m_goDissolveTeamBtn;
    public GameObject m_goQuitTeamBtn;
    public GameObject m_goAddTeamBtn;


    public UILabel m_ulPage;

    public TeamMemberContainer m_TeamMemberContainer;
    public TeamBaseInfoDlg m_TeamBaseInfoDlg;

    public void SetDlg(TeamDlg.TeamMemberDlgMode mode)
    {
        // Everything is reset first, so switching modes never leaves a previous mode's button
        // visible.
        m_goTeamDlgs.SetActive(false);
        m_goTeamCreateDlg.SetActive(false);
        m_goDissolveTeamBtn.SetActive(false);
        m_goQuitTeamBtn.SetActive(false);
        m_goAddTeamBtn.SetActive(false);

        switch (mode)
        {
            // Create shows only the create panel. Others shows the team view without buttons,
            // while NorMember adds Quit, Owner adds Dissolve and Add adds Join.
            case TeamDlg.TeamMemberDlgMode.Create:
                m_goTeamCreateDlg.SetActive(true);
                break;
            case TeamDlg.TeamMemberDlgMode.NorMember:
                m_goTeamDlgs.SetActive(true);
                m_goQuitTeamBtn.SetActive(true);
                break;
            case TeamDlg.TeamMemberDlgMode.Others:
                m_goTeamDlgs.SetActive(true);
                break;
            case TeamDlg.TeamMemberDlgMode.Owner:
                m_goTeamDlgs.SetActive(true);
                m_goDissolveTeamBtn.SetActive(true);
                break;
            case TeamDlg.TeamMemberDlgMode.Add:
                m_goTeamDlgs.SetActive(true);
                m_goAddTeamBtn.SetActive(true);
                break;
        }
    }

    /// <summary>
    /// The mode is passed on so that rows use the owner template when the player owns the team.
    /// </summary>
    public void Init(List<TeamMemberData> datas, TeamDlg.TeamMemberDlgMode mode)
    {
        m_TeamMemberContainer.Init(datas, mode);
    }

    public void RefreshPage(string sPage)
    {
        m_ulPage.text = sPage;
    }

    public void ClearMemberInfo()
    {
        m_TeamMemberContainer.Clear();
    }

    public void RefreshBaseTeamInfo(string name, int memberNum, int score, int pic)
    {
        m_TeamBaseInfoDlg.Refresh(name, memberNum, score, pic);
    }
}
