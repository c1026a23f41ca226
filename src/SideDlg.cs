/*
 * Drives a slide-out side panel that lists the player's friends in pages of four and lets the
 * player search for or delete them. Start hides the content and plays the entry tween, and Update
 * pins the panel at x = -23 the first time its x passes -10. Opening the panel starts Init, which
 * registers onCallBack_Main once and then requests the current page. ServerPage picks the range,
 * and getFriends sends the request for it. GET_FRIENDS, DEL_FRIEND and FIND_FRIEND replies rebuild
 * the member list, and a successful delete reloads the current page.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.obsarix.proto;
using com.nz;

public class SideDlg : MonoBehaviour
{
	public UIButton m_ubSideBtn;

	public UISprite m_usSideBtnBg;

	public GameObject m_goDlgs;

	public ComNote m_ComNote;

	public TweenPosition m_tpContainer;

	private TweenPosition m_TweenPosition;

	/// <summary>
	/// True when the next GET_FRIENDS reply follows a successful delete.
	/// </summary>
	private bool m_isDeleteOnce;

	public GameObject m_prefabInfoDlg;

	public GameObject m_prefabBlackBG;

	private GameObject m_goBlackBG;

	private GameObject m_goInfoDlg;

	private RoleInfoDlg m_RoleInfoDlg;

	public SideMsgContainer m_SideMsgContainer;

	public SideTeamMemberContainer m_SideTeamMemberContainer;

	/// <summary>
	/// Guards the one-time registration of the server callback in Init.
	/// </summary>
	private bool IsAddLis;

	/// <summary>
	/// Set once Update has pinned the panel, which ends the per-frame check.
	/// </summary>
	private bool isSop;

	private RoleData m_RoleData = new RoleData();

	/// <summary>
	/// Pager that calls getFriends with the start and stop positions of the page it wants.
	/// </summary>
	private ServerPage m_ServerPage = new ServerPage();

	/// <summary>
	/// Sets depth 120, hides the content until opened, restarts the slide tween and sets the pager
	/// to four friends per page.
	/// </summary>
	private void Start()
	{
		Global.ChangeDepth(base.gameObject, 120);
		this.m_goDlgs.SetActive(false);
		this.m_TweenPosition = base.GetComponent<TweenPosition>();
		this.m_TweenPosition.Reset();
		this.m_TweenPosition.Play();
		this.m_ServerPage.GetPos = new ServerPage.GetPosDelegate(this.getFriends);
		this.m_ServerPage.PageLen = 4;
	}

	/// <summary>
	/// Only the first call waits 0.5 seconds and registers the callback; every call then waits
	/// another 0.5 seconds before loading the friend page when online.
	/// </summary>
	private IEnumerator Init()
	{
		this.m_RoleData = Global.getInstance().RoleData;
		if (!this.IsAddLis)
		{
			yield return new WaitForSeconds(0.5f);
			print("IsAddLis  side");
			this.IsAddLis = true;
			ServerMng.instance.Add(base.gameObject, new ServerMng.ServerMngData.delegateFunc(this.onCallBack_Main));
		}
		yield return new WaitForSeconds(0.5f);
		if (!Global.IsOffLine)
		{
			this.OnTeammemberBtnClick();
		}
		yield break;
	}

	private void StopAtShowPos()
	{
		if (base.transform.position.x > -10f)
		{
			base.transform.position = new Vector3(-23f, base.transform.position.y, 0f);
		}
		else
		{
			this.m_TweenPosition.enabled = false;
		}
	}

	/// <summary>
	/// When x passes -10, the panel is pinned at x = -23 with y kept and z zeroed, and the tween is
	/// stopped.
	/// </summary>
	private void Update()
	{
		if (!this.isSop)
		{
			if (base.transform.position.x > -10f)
			{
				base.transform.position = new Vector3(-23f, base.transform.position.y, 0f);
				this.m_TweenPosition.enabled = false;
				this.isSop = true;
			}
		}
	}

	/// <summary>
	/// Each toggle schedules its sprite change 0.5 seconds later and cancels the other direction's
	/// pending callback, so a callback left from the previous toggle cannot run.
	/// </summary>
	public void OnSideOutBtn()
	{
		base.StartCoroutine(this.Init());
		this.m_goDlgs.SetActive(true);
		this.m_tpContainer.Play();
		base.Invoke("SideDlgShowDone", 0.5f);
		base.CancelInvoke("SideDlgHideDone");
		// The same button now closes the panel, and OnSideInBtn binds it back to opening.
		EventDelegate.Set(this.m_ubSideBtn.onClick, new EventDelegate.Callback(this.OnSideInBtn));
		StepSaveLog.RecordStartTime(Global.SaveStep.Chat_Dlg);
	}

	private void SideDlgShowDone()
	{
		this.m_usSideBtnBg.spriteName = "SideInBtn";
	}

	public void OnSideInBtn()
	{
		this.m_tpContainer.PlayReverse();
		base.Invoke("SideDlgHideDone", 0.5f);
		base.CancelInvoke("SideDlgShowDone");
		EventDelegate.Set(this.m_ubSideBtn.onClick, new EventDelegate.Callback(this.OnSideOutBtn));
	}

	/// <summary>
	/// Hiding ends the Chat_Dlg timing that started when the panel opened, then records it.
	/// </summary>
	private void SideDlgHideDone()
	{
		this.m_usSideBtnBg.spriteName = "SideOutBtn";
		this.m_goDlgs.SetActive(false);
		StepSaveLog.RecordEndTime(Global.SaveStep.Chat_Dlg);
		StepSaveLog.Record(Global.SaveStep.Chat_Dlg);
	}

	/// <summary>
	/// Only shows a note, one for empty input and another otherwise; nothing is sent to the server.
	/// </summary>
	public void MsgInputDone(string sInput)
	{
		print("side - MsgInputDone " + sInput);
		if (sInput == string.Empty)
		{
			this.m_ComNote.ShowNote("消息不能为空!", Global.UlColor.Default, 2f);
		}
		else
		{
			this.m_ComNote.ShowNote("暂未开放!", Global.UlColor.Default, 2f);
		}
	}

	/// <summary>
	/// Empty input shows a note instead of sending findFriend.
	/// </summary>
	public void OnFindFriendClick(string sInput)
	{
		StepSaveLog.RecordState(Global.SaveStep.Chat_Dlg, 1);
		print("side - OnFindFriendClick " + sInput);
		if (sInput == string.Empty)
		{
			this.m_ComNote.ShowNote("队名不能为空!", Global.UlColor.Default, 2f);
		}
		else
		{
			ServerMng.Send.findFriend(sInput);
		}
	}

	public void OnMsgBtnClick()
	{
		StepSaveLog.RecordState(Global.SaveStep.Chat_Dlg, 1);
		this.m_SideMsgContainer.gameObject.SetActive(true);
		this.m_SideTeamMemberContainer.gameObject.SetActive(false);
	}

	/// <summary>
	/// Shows the member list and requests the current page; the GET_FRIENDS reply fills it.
	/// </summary>
	public void OnTeammemberBtnClick()
	{
		this.m_SideMsgContainer.gameObject.SetActive(false);
		this.m_SideTeamMemberContainer.gameObject.SetActive(true);
		print("OnTeammemberBtnClick=" + Global.getInstance().RoleData.ID);
		this.m_ServerPage.GetCurPage();
	}

	/// <summary>
	/// Finds the member item that owns the clicked button and sends its ID for removal; the
	/// DEL_FRIEND reply then reloads the page.
	/// </summary>
	public void OnDeleteFriendClick(GameObject go)
	{
		SideTeamMemberItem sideTeamMemberItem = NGUITools.FindInParents<SideTeamMemberItem>(go);
		print("OnDeleteFriendClick=" + sideTeamMemberItem.TeamMemberData.ID);
		ServerMng.Send.removeFriend(sideTeamMemberItem.TeamMemberData.ID);
	}

	private void getFriends(int startPos, int stopPos)
	{
		ServerMng.Send.getFriends(Global.getInstance().RoleData.ID, startPos, stopPos);
	}

	public void NextPage()
	{
		this.m_ServerPage.GetNextPage();
	}

	public void PerPage()
	{
		this.m_ServerPage.GetPerPage();
	}

	/// <summary>
	/// Creates the info dialog and a black backdrop as siblings of this panel at depths 200 and
	/// 180, then has the dialog call InfoDlgHideDone to destroy both once it finishes hiding.
	/// </summary>
	public void ShowRoleInfo()
	{
		this.m_goInfoDlg = (UnityEngine.Object.Instantiate(this.m_prefabInfoDlg) as GameObject);
		this.m_goBlackBG = (UnityEngine.Object.Instantiate(this.m_prefabBlackBG) as GameObject);
		this.m_goInfoDlg.transform.parent = base.transform.parent;
		this.m_goBlackBG.transform.parent = base.transform.parent;
		this.m_RoleInfoDlg = this.m_goInfoDlg.GetComponent<RoleInfoDlg>();
		Global.ChangeDepth(this.m_goInfoDlg, 200);
		Global.ChangeDepth(this.m_goBlackBG, 180);
		this.m_RoleInfoDlg.OnHideDoneDeleGate = new RoleInfoDlg.HideDoneDeleGate(this.InfoDlgHideDone);
	}

	private void InfoDlgHideDone()
	{
		if (this.m_goBlackBG != null)
		{
			UnityEngine.Object.Destroy(this.m_goBlackBG);
			UnityEngine.Object.Destroy(this.m_goInfoDlg);
		}
	}

	/// <summary>
	/// Stores the member's ID and nick on the shared Global instance before opening the info
	/// dialog.
	/// </summary>
	public void OnTeamMemCheckClick(int ID, string Nick)
	{
		Global.getInstance().CheckRoleID = ID;
		Global.getInstance().CheckRoleName = Nick;
		this.ShowRoleInfo();
	}

	private void onCallBack_Main(MServerEventArgs args)
	{
		byte cmd = args.cmd;
		object data = args.data;
		string message = args.msg;
		print(message);
		switch (cmd)
		{
		case MsgType.GET_FRIENDS:
		{
			GetFriendResp getFriendResp = data as GetFriendResp;
			List<FriendInfo> users = getFriendResp.users;
			print(users.Count);
			foreach (FriendInfo current in users)
			{
				print(current.name);
				print(current.rid);
				print(current.rank);
				print(current.rank_of);
			}
			ServerPage.Page_State page_State = this.m_ServerPage.SetCurPageState(users.Count);
			// After a delete, an empty page steps back with GetPerPage and is still redrawn empty.
			// Otherwise a non-empty page is committed with SetCurPage, while an empty one leaves
			// the current list untouched.
			if (this.m_isDeleteOnce)
			{
				this.m_isDeleteOnce = false;
				if (getFriendResp.users.Count == 0)
				{
					this.m_ServerPage.SetCurPage();
					this.m_ServerPage.GetPerPage();
				}
			}
			else if (getFriendResp.users.Count > 0)
			{
				this.m_ServerPage.SetCurPage();
			}
			else
			{
				break;
			}
			List<SideTeamMemberData> list = new List<SideTeamMemberData>();
			foreach (FriendInfo current2 in users)
			{
				SideTeamMemberData sideTeamMemberData = new SideTeamMemberData();
				sideTeamMemberData.ID = (int)current2.rid;
				sideTeamMemberData.Nick = current2.name;
				sideTeamMemberData.Logo = current2.pic;
				sideTeamMemberData.Rank = current2.rank;
				sideTeamMemberData.MilitaryRank = current2.rank_of;
				list.Add(sideTeamMemberData);
			}
			this.m_SideTeamMemberContainer.Init(list);
			// The page label is built from the server's total count, the page length of four and
			// the current page.
			this.m_SideTeamMemberContainer.RefreshPage(Global.GetPageInFormat(getFriendResp.totalNum, this.m_ServerPage.PageLen, this.m_ServerPage.CurPage));
			break;
		}
		case MsgType.DEL_FRIEND:
		{
			RemoveFriendResp removeFriendResp = data as RemoveFriendResp;
			print("ErrNO" + removeFriendResp.ErrNO);
			// Success reloads the current page; error 28 and any other error show different red
			// notes.
			if (removeFriendResp.ErrNO == 0)
			{
				this.m_ComNote.ShowNote("删除好友成功!", Global.UlColor.Green, 2f);
				this.m_ServerPage.GetCurPage();
				// The flag is set after the page request is sent. It must be set before the reply
				// arrives so that the GET_FRIENDS case can step back from an emptied page.
				this.m_isDeleteOnce = true;
			}
			else if (removeFriendResp.ErrNO == 28)
			{
				this.m_ComNote.ShowNote("好友不存在!", Global.UlColor.Red, 2f);
			}
			else
			{
				this.m_ComNote.ShowNote("删除好友失败!", Global.UlColor.Red, 2f);
			}
			break;
		}
		case MsgType.FIND_FRIEND:
		{
			// Search results replace the member list directly, without logos and without touching
			// the pager or the page label.
			FindFriendResp findFriendResp = data as FindFriendResp;
			print(findFriendResp.users.Count);
			List<FriendInfo> users2 = findFriendResp.users;
			foreach (FriendInfo current3 in users2)
			{
				print(current3.name);
				print(current3.rid);
				print(current3.rank);
				print(current3.rank_of);
			}
			List<SideTeamMemberData> list2 = new List<SideTeamMemberData>();
			foreach (FriendInfo current4 in users2)
			{
				SideTeamMemberData sideTeamMemberData2 = new SideTeamMemberData();
				sideTeamMemberData2.ID = (int)current4.rid;
				sideTeamMemberData2.Nick = current4.name;
				sideTeamMemberData2.Rank = current4.rank;
				sideTeamMemberData2.MilitaryRank = current4.rank_of;
				list2.Add(sideTeamMemberData2);
			}
			this.m_SideTeamMemberContainer.Init(list2);
			break;
		}
		}
	}

	private void OnApplicationQuit()
	{
		Debug.LogWarning("quit " + Loading.Scence);
		MainSeverCOM.getInstance().quit();
	}
}
