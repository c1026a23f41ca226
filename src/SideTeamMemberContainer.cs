/*
 * Lists team members as items cloned from a hidden template into an NGUI grid, rebuilding the list
 * on every Init. Search text, member clicks and page changes are passed on to SideDlg. Page
 * buttons are enabled according to a ServerPage state. An empty list shows the "no friend" label.
 */
using UnityEngine;
using System.Collections.Generic;

public class SideTeamMemberContainer : MonoBehaviour
{
    public GameObject m_prefabObjItem;
    public UIGrid m_ugParent;
    public UIInput m_uiSearchInput;
    public SideDlg m_SideDlg;
    public UILabel m_ulNoFriend;

    public UILabel m_ulPage;
    public PageBtns m_PageBtns;

    void Awake()
    {
        m_prefabObjItem.SetActive(false);
        m_ulPage.text = string.Empty;
    }

	public void Clear()
	{
        // Passing false collects active items only. Destroy takes effect at the end of the frame,
        // so the old items are still present while Init adds the new ones.
        SideTeamMemberItem[] arr = gameObject.GetComponentsInChildren<SideTeamMemberItem>(false);
        foreach (SideTeamMemberItem temp in arr)
        {
            if (temp.gameObject != m_prefabObjItem)
            {
                Destroy(temp.gameObject);
            }
        }
	}

    public void Init(List<SideTeamMemberData> datas)
    {
        bool isEmptyState = true;
        Clear();
        foreach (SideTeamMemberData data in datas)
        {
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            // Items are named after the member ID, so duplicate IDs produce duplicate names.
            go.name = "Msg_" + data.ID;
            go.SetActive(true);
            SideTeamMemberItem item = go.GetComponent<SideTeamMemberItem>();
            item.Refresh(data);

            isEmptyState = false;
        }
        // The label is enabled only when the list was empty, for example when Init is given no
        // members.
        m_ulNoFriend.enabled = isEmptyState;
        m_ugParent.repositionNow = true;
    }

    public void TeamMemberSearchInputDone()
    {
        print("MsgInput=" + m_uiSearchInput.value);
    }

    public void OnSearchClick()
    {
        m_SideDlg.OnFindFriendClick(m_uiSearchInput.value);
    }

    public void RefreshPage(string sPage)
    {
        m_ulPage.text = sPage;
    }

    public void SetPageBtns(ServerPage.Page_State pageState)
    {
        // First turns off only the previous button, End turns off only the next button, FirstEnd
        // turns off both for a single page, and Middle turns on both.
        switch (pageState)
        {
            case ServerPage.Page_State.First:
                m_PageBtns.SetPerBtn(false);
                m_PageBtns.SetNextBtn(true);
                break;
            case ServerPage.Page_State.End:
                m_PageBtns.SetPerBtn(true);
                m_PageBtns.SetNextBtn(false);
                break;
            case ServerPage.Page_State.FirstEnd:
                m_PageBtns.SetPerBtn(false);
                m_PageBtns.SetNextBtn(false);
                break;
            case ServerPage.Page_State.Middle:
                m_PageBtns.SetPerBtn(true);
                m_PageBtns.SetNextBtn(true);
                break;
        }
    }

    public void OnTeamMemCheckClick(GameObject go)
    {
        // The clicked object must carry a SideTeamMemberItem that has been refreshed, since its
        // stored data supplies the ID and nick.
        SideTeamMemberItem item = go.GetComponent<SideTeamMemberItem>();
        Debug.LogWarning(item.TeamMemberData.ID);
        m_SideDlg.OnTeamMemCheckClick(item.TeamMemberData.ID, item.TeamMemberData.Nick);
    }
}
