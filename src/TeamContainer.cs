/*
 * Builds the team list from TeamItemData: Init removes earlier rows, clones the hidden template
 * once per entry under the grid, fills each clone through TeamItem.Refresh, and highlights the row
 * whose ID equals the player's TeamID. The page label is set separately through RefreshPage.
 */
using UnityEngine;
using System.Collections.Generic;

#region 数据类
public class TeamItemData
{
	public int ID = -1;
	/// <summary>
	/// 图片ID
	/// </summary>
	public int Pic = -1;
	
	public string Name = string.Empty;
	
	public int Score = -1;
	
	public int Rank = -1;
	
	public int MemberNum = -1;
}
#endregion

public class TeamContainer : MonoBehaviour
{
    public GameObject m_prefabObjItem;
    public UIGrid m_ugParent;
    public UILabel m_ulPage;

    void Awake()
    {
        // The template stays hidden so it never appears as a row; Init activates each clone
        // instead.
        m_prefabObjItem.SetActive(false);
    }
	
	public void Clear()
    {
		// Passing false returns only active objects, so the hidden template is not in this array;
		// the comparison below also skips it by reference.
		TeamItem[] itemsAll = gameObject.GetComponentsInChildren<TeamItem>(false);
        foreach (TeamItem it in itemsAll)
        {
            if (it.gameObject != m_prefabObjItem)
            {
                Destroy(it.gameObject);
            }
        }
	}
	
	public void Init(List<TeamItemData> datas)
	{
		Clear();
		for (int i = 0; i < datas.Count; i++)
		{
			GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
			go.SetActive(true);
			
			TeamItem teamItem = go.GetComponent<TeamItem>();
			teamItem.Refresh(datas[i]);
			if (teamItem.teamItemData.ID == Global.getInstance().RoleData.TeamID)
			{
				teamItem.SetAsSelf();
			}
		}
		
		// Asks the grid to lay out the new rows on its next update rather than immediately.
		m_ugParent.repositionNow = true;
	}
	
	public void RefreshPage(string sPage)
	{
		m_ulPage.text = sPage;
	}
}
