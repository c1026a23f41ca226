/*
 * One row of the team list: Refresh stores the data and fills in sign, name, score and rank, and
 * SetAsSelf recolours the name green.
 */
using UnityEngine;

public class TeamItem : MonoBehaviour
{
    public UISprite m_usTeamSign;
    public UILabel m_ulName;
    public UILabel m_uiScore;
    public UILabel m_uiPos;

    private TeamItemData m_TeamItemData;

	public int ItemId = -1;
	
	public TeamItemData teamItemData
    {
        get
        {
            return m_TeamItemData;
        }

        set
        {
            m_TeamItemData = value;
        }
    }

    public void Refresh(TeamItemData data)
    {
        m_TeamItemData = data;

		// A Pic of 0 or less, such as the default -1, hides the sign; otherwise TeamSignConfData
		// supplies the sprite name.
		if(data.Pic > 0)
		{
			m_usTeamSign.enabled = true;
        	m_usTeamSign.spriteName = TeamSignConfData.GetPicName( data.Pic );
		}
		else
		{
			m_usTeamSign.enabled = false;
		}
		
        m_usTeamSign.MakePixelPerfect();
        m_ulName.text = data.Name;

        StrShowCus.Init(m_ulName.gameObject, data.Name, 5, 3, 0.1f, 3);

        m_uiScore.text = data.Score.ToString();
        m_uiPos.text = data.Rank.ToString();
    }

    public void SetAsSelf()
    {
        // Overwrites the name text set by Refresh, so it must follow Refresh; before that
        // m_TeamItemData is null.
        m_ulName.text = Global.SetStrColor(Global.UlColor.Green, m_TeamItemData.Name);
    }
}
