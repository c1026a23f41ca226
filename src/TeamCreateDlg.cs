/*
 * Create-team panel. Start fills the sign picker with 15 entries whose ID and picture run from 1
 * to 15, and preselects picture 1. Clicking a sign stores its picture and updates the preview. The
 * name is taken from the input when editing ends. OnCreateTeam rejects names containing any
 * comma-separated word from Global.PorbitMsg, or names flagged by ForbitConf, and then hands
 * picture and name to TeamDlg.CreateTeam.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamCreateDlg : MonoBehaviour
{

    public UISprite m_usSign;
    public UIInput m_uiTeamNameInput;
    public ComNote m_ComNote;
    public TeamSignContainer m_TeamSignContainer;

    public UISprite m_usCreateSign;

    public TeamDlg m_TeamDlg;
	
	public int PicToBeCreated = -1;
	public string TeamNameToBeCreated = string.Empty;

    void Start()
    {
        List<TeamSignItemData> teamSiginItemDatas = new List<TeamSignItemData>();
        for (int i = 0; i < 15; i++)
        {
            TeamSignItemData teamSignData = new TeamSignItemData();
            teamSignData.ID = i + 1;
            teamSignData.Pic = i + 1;
            teamSiginItemDatas.Add(teamSignData);
        }
        m_TeamSignContainer.Init(teamSiginItemDatas);
        // Matches the first sign, so a team can be created without clicking any sign.
        PicToBeCreated = 1;
    }

    public void OnTeamSignChooseClick(GameObject go)
    {
        TeamSignItem teamSignItem = go.GetComponent<TeamSignItem>();
        TeamSignItemData data = teamSignItem.TeamSign_Data;
        print("Pic=" + data.Pic);
		PicToBeCreated = data.Pic;
        m_TeamSignContainer.SetMultBtnsUISprite(data.ID);
        // The preview sprite is "LG_" plus the picture number, e.g. picture 7 gives "LG_7".
        m_usCreateSign.spriteName = "LG_" + data.Pic;
        m_usCreateSign.MakePixelPerfect();
    }

	public void InputTeamNameDone()
	{
		print(m_uiTeamNameInput.value);
		if(m_uiTeamNameInput.value == string.Empty)
		{
			m_ComNote.ShowNote("请写入战队名称", Global.UlColor.Yellow, 2.0f);
		}
		else
		{
			// Only a non-empty value is stored; clearing the input keeps the previously stored
			// name.
			TeamNameToBeCreated  = m_uiTeamNameInput.value ;
		}
	}
	
	public void OnCreateTeam()
	{
		
		string[] sArray = Global.PorbitMsg.Split(',');
		// Splitting an empty string yields one empty element, and Contains("") is always true, so
		// the emptiness test stops every name from being rejected.
		if(sArray.Length > 0 && Global.PorbitMsg != string.Empty)
		{
			for(int i = 0; i < sArray.Length; i++)
			{
				if (TeamNameToBeCreated.Contains(sArray[i]))
				{
					m_ComNote.ShowNote("存在敏感字,不能使用.", Global.UlColor.Red, 2.0f);
					return;
				}
			}
		}
		
		if(ForbitConf.Instant.Check(TeamNameToBeCreated))
        {
            m_ComNote.ShowNote("存在敏感字,不能使用.", Global.UlColor.Red, 2.0f);
			return;
        }
		
		
		print("OnCreateTeam");
		// Checked again because InputTeamNameDone may never have stored a name.
		if(TeamNameToBeCreated == string.Empty)
		{
			m_ComNote.ShowNote("请写入战队名称", Global.UlColor.Yellow, 2.0f);
		}
		else
		{
			m_TeamDlg.CreateTeam( PicToBeCreated, TeamNameToBeCreated );
		}
	}
}
