using UnityEngine;

/// <summary>
/// A member row as the team owner sees it: the row also carries the kick button, which reaches
/// TeamDlg.OnKickTeamMember.
/// </summary>
public class TeamOwnMemberItem : TeamMemberItem
{
    public GameObject m_goKickBtn;

    /// <summary>
    /// The owner's own row: coloured like the player's row, and without a kick button.
    /// </summary>
    public void SetAsOwner()
    {
        SetSelf();
        m_goKickBtn.SetActive(false);
    }
}
