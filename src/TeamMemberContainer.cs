/*
 * Member list of the selected team. Init removes old rows and clones one of two hidden templates
 * per member, using the owner template in Owner mode. Each clone is named from the member ID,
 * filled through TeamMemberItem.Refresh, and the player's own row is marked. The grid is then
 * asked to relay out.
 */
using UnityEngine;
using System.Collections.Generic;

#region 数据类
/// <summary>
/// MilitaryRank is shown through Global.GetMilitaryRank, while Rank is shown as a plain number.
/// </summary>
public class TeamMemberData
{
    public int ID = -1;
    public string Logo = string.Empty;
    public string Nick = string.Empty;
    public int MilitaryRank = -1;
    public int Rank = -1;
}
#endregion

public class TeamMemberContainer : MonoBehaviour
{

    public GameObject m_prefabObjItem;
    public GameObject m_prefabObjItemOwn;
    public UIGrid m_ugParent;

    void Awake()
    {
        m_prefabObjItem.SetActive(false);
        m_prefabObjItemOwn.SetActive(false);
    }

    /// <summary>
    /// 清除初始化的组件，不破坏原始预制块
    /// </summary>
    public void Clear()
    {
        // Only active rows are returned, so both hidden templates are left in place.
        TeamMemberItem[] itemsAll = gameObject.GetComponentsInChildren<TeamMemberItem>(false);
        foreach (TeamMemberItem it in itemsAll)
        {
            if (it.gameObject != m_prefabObjItem)
            {
                Destroy(it.gameObject);
            }
        }
    }

    public void Init(List<TeamMemberData> datas, TeamDlg.TeamMemberDlgMode mode)
    {
        Clear();
		print("mode="+mode);
		
		foreach (TeamMemberData data in datas)
        {
            // The owner template is used for every row in Owner mode; for example, member ID 12
            // produces an object named TeamRole_12.
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, mode == TeamDlg.TeamMemberDlgMode.Owner ? m_prefabObjItemOwn : m_prefabObjItem);
			go.name = "TeamRole_" + data.ID;
			go.SetActive(true);
            TeamMemberItem teamMemberItem = go.GetComponent<TeamMemberItem>();
            teamMemberItem.Refresh(data);

            // The player's own row is marked through TeamOwnMemberItem.SetAsOwner in Owner mode
            // and a yellow nick in NorMember mode; in other modes it looks like any other row.
            if (data.ID == Global.getInstance().RoleData.ID)
            {
                if (mode == TeamDlg.TeamMemberDlgMode.Owner)
                {
                    TeamOwnMemberItem tomi = go.GetComponent<TeamOwnMemberItem>();
                    tomi.SetAsOwner();
                }
                else if (mode == TeamDlg.TeamMemberDlgMode.NorMember)
                {
                    teamMemberItem.SetSelf();
                }
            }
        }

        m_ugParent.repositionNow = true;
    }

}
