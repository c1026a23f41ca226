using UnityEngine;

/// <summary>
/// One emblem button of the team creation dialog; its click reaches TeamCreateDlg.OnTeamSignChooseClick.
/// </summary>
public class TeamSignItem : MonoBehaviour
{
    public UISprite m_usSign;
    /// <summary>
    /// The frame sprite switched between chosen and not chosen by the container's MultBtnsUISprite.
    /// </summary>
    public UISprite m_usChoose;

    public TeamSignItemData TeamSign_Data;

    public void Refresh(TeamSignItemData data)
    {
        TeamSign_Data = data;
        m_usSign.spriteName = TeamSignConfData.GetPicName(data.Pic);
        m_usSign.MakePixelPerfect();
    }
}
