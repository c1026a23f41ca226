/*
 * Team screen controller. Start registers onCallBack_Main with ServerMng and sets up two pagers of
 * 4 entries: one fetches the team list through ServerMng.Send.getTeams, the other fetches members
 * of the selected team through getTeamUser. ShowDone selects the player's own team once and calls
 * UpdateAllDlgs. Button handlers send create, join, quit, kick and search requests, and every
 * reply arrives in onCallBack_Main, which refreshes TeamContainer and TeamInfoDlgContainer.
 * m_CurBeChoseTeamID, the selected team, decides which layout UpdateTeamMemberDlg picks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// OnCheckMemberBtn copies ID and Nick here; Pic is not set in this class.
/// </summary>
internal class RoleBaseInfo
{
    public int ID;
    public int Pic;
    public string Nick;
}

public class TeamDlg : DlgBase
{
    public CommBg m_CommBg;
    public TeamContainer m_TeamContainer;
    public TeamInfoDlgContainer m_TeamInfoDlgContainer;
    public UIInput m_uiSearchTeamNameInput;
    private RoleBaseInfo m_roleBaseInfo = new RoleBaseInfo();
    public RoleData m_RoleData = new RoleData();
    private List<ObjData> m_EqmChoselist = new List<ObjData>();
    /// <summary>
    /// The team whose details and members are shown; a value of 0 or less counts as no team in
    /// UpdateAllDlgs.
    /// </summary>
    private int m_CurBeChoseTeamID = -1;
    private int m_CurBeChoseTeamMemberID = -1;
    private TeamMemberDlgMode m_TeamMemberDlgMode;
    /// <summary>
    /// True until the first ShowDone, so the initial fetch runs once and is skipped when the dialog
    /// reappears after the role info dialog.
    /// </summary>
    private bool m_bNeedUpdate = true;
    /// <summary>
    /// Read by HideDone: TeamDlg returns to the main menu, InfoDlg opens the role info dialog.
    /// </summary>
    private enum DlgMode
    {
        TeamDlg,
        InfoDlg,
    }

    /// <summary>
    /// Member panel layout chosen by UpdateTeamMemberDlg; TeamInfoDlgContainer and
    /// TeamMemberContainer switch on it.
    /// </summary>
    public enum TeamMemberDlgMode
    {
        Create = 0,
        NorMember = 1,
        Owner = 2,
        Others = 3,
        Add = 4,
    }

    private DlgMode m_DlgMode;

    public ComNote m_ComNote;

    private RoleInfoDlg m_RoleInfoDlg;
    public GameObject m_prefabInfoDlg;

    #region 服务器交互相关
    /// <summary>
    /// Stored when the kick is sent so that the KICK_TEAMUSER reply can name the member.
    /// </summary>
    private string m_KickTeamMemberNick = string.Empty;

    private ServerPage m_TeamsServerPage = new ServerPage();
    private ServerPage m_TeamMemberServerPage = new ServerPage();
    #endregion

    void Awake()
    {
        // When Loading.IsScence does not report the Team scene, the loading level is started
        // asynchronously.
        if (!Loading.IsScence(Loading.Scences.Team))
            Application.LoadLevelAsync("loading");

        Global.SetCamera();
    }

    // Use this for initialization
    void Start()
    {
        Show();

        ServerMng.instance.Add(gameObject, onCallBack_Main);
        // A pager calls GetPos with a start and stop index; the member pager goes through
        // getTeamUser so that the selected team ID is added.
        m_TeamsServerPage.GetPos = ServerMng.Send.getTeams;
        m_TeamsServerPage.PageLen = 4;
        m_TeamMemberServerPage.GetPos = getTeamUser;
        m_TeamMemberServerPage.PageLen = 4;

        StepSaveLog.RecordEndTime(Global.SaveStep.Team_Dlg);

    }

    /// <summary>
    /// Converts server team records to row data, sorts them by ascending rank and rebuilds the
    /// list.
    /// </summary>
    public void InitTeamsContainer(List<com.obsarix.proto.TeamInfo> teamInfoList)
    {
        List<TeamItemData> teamItemDatas = new List<TeamItemData>();
        for (int i = 0; i < teamInfoList.Count; i++)
        {
            TeamItemData teamData = new TeamItemData();
            teamData.ID = teamInfoList[i].tid;
            teamData.Name = teamInfoList[i].name;
            teamData.Score = teamInfoList[i].exploits;
            teamData.Rank = teamInfoList[i].rank;
            teamData.MemberNum = teamInfoList[i].pnum;
            teamData.Pic = teamInfoList[i].pic;
            teamItemDatas.Add(teamData);
        }
		
		teamItemDatas.Sort(SortByRank);
        m_TeamContainer.Init(teamItemDatas);
    }

    public void InitCommTeamMemberContainer(List<com.obsarix.proto.TeamUser> teamUserList)
    {
        List<TeamMemberData> memberDatas = new List<TeamMemberData>();
        for (int i = 0; i < teamUserList.Count; i++)
        {
            TeamMemberData memberData = new TeamMemberData();
            memberData.ID = (int)teamUserList[i].rid;
            memberData.Nick = teamUserList[i].name;
			memberData.Logo = teamUserList[i].pic;
            memberData.Rank = teamUserList[i].rank;
            memberData.MilitaryRank = teamUserList[i].rank_of;
            memberDatas.Add(memberData);
        }
        // The layout is set again from the current mode so that the buttons match the rows built
        // next.
        m_TeamInfoDlgContainer.SetDlg(m_TeamMemberDlgMode);
        m_TeamInfoDlgContainer.Init(memberDatas, m_TeamMemberDlgMode);
    }
	
	public override void ShowDone()
	{
		// Reloads the role data from Global on every showing, so TeamID and TeamData are current.
		Init();
		if(m_bNeedUpdate)
		{
			m_bNeedUpdate = false;
			
			print("self team ID = " + m_RoleData.TeamID);
			// Starts on the player's own team; with no team, TeamID is not positive and
			// UpdateAllDlgs only sets the layout.
			m_CurBeChoseTeamID = m_RoleData.TeamID;
			UpdateAllDlgs();
		}
	}
	
	/// <summary>
	/// 更新战队和战队成员信息
	/// </summary>
	private void UpdateAllDlgs(bool bRepeatCheck = false)
	{
		// With a positive ID, the team info is requested and the GET_TEAMINFO reply updates the
		// panel; otherwise the layout is set at once, as Create or Add.
		if(m_CurBeChoseTeamID > 0)
		{
			ServerMng.Send.getTeamInfo(m_CurBeChoseTeamID);
		}
		else
		{
			UpdateTeamMemberDlg();
		}
		
		// With bRepeatCheck, the team page is fetched four times, two seconds apart; no caller in
		// this class passes true.
		if(bRepeatCheck)
		{
			StartCoroutine(RepeatGetTeams(4,2f));
		}
		else
		{
			m_TeamsServerPage.GetCurPage();
		}
	}
	
	/// <summary>
	/// Waits before each fetch: repeatNum 4 and durtion 2 fetch at about 2, 4, 6 and 8 seconds.
	/// </summary>
	IEnumerator RepeatGetTeams(int repeatNum,float durtion)
	{
		while (repeatNum>0)
		{
			yield return new WaitForSeconds(durtion);
			m_TeamsServerPage.GetCurPage();
			repeatNum--;
		}
	}

    private void UpdateTeamMemberDlg()
    {
        // Own team selected and in a team gives Owner if the player is its creator, else
        // NorMember. Own team selected without a team gives Create. Another team gives Others when
        // the player has a team, else Add. For example, TeamID -1 with team 5 selected gives Add.
        if (m_CurBeChoseTeamID == m_RoleData.TeamID)
        {
            if (m_RoleData.TeamID > 0)
            {
                if (m_RoleData.TeamData.CreatorID == m_RoleData.ID)
                {
                    m_TeamMemberDlgMode = TeamMemberDlgMode.Owner;
                }
                else
                {
                    m_TeamMemberDlgMode = TeamMemberDlgMode.NorMember;
                }
            }
            else
            {
                m_TeamMemberDlgMode = TeamMemberDlgMode.Create;
            }
        }
        else
        {
            if (m_RoleData.TeamID > 0)
            {
                m_TeamMemberDlgMode = TeamMemberDlgMode.Others;
            }
            else
            {
                m_TeamMemberDlgMode = TeamMemberDlgMode.Add;
            }
        }
		print("m_TeamMemberDlgMode=" + m_TeamMemberDlgMode);
        m_TeamInfoDlgContainer.SetDlg(m_TeamMemberDlgMode);
    }

    public void OnCloseClick()
    {
        // Hide ends in HideDone, where the TeamDlg mode loads the main menu.
        m_CommBg.QuitScreen();
        Hide();
    }

    public override void HideDone()
    {
        switch (m_DlgMode)
        {
            case DlgMode.TeamDlg:
                Loading.LoadScence(Loading.Scences.MainMenu, true);
                break;
            case DlgMode.InfoDlg:
                // The info dialog is instantiated once under the same parent and then reused; its
                // hide callback reopens this dialog.
                if (m_RoleInfoDlg == null)
                {
                    GameObject go = Instantiate(m_prefabInfoDlg) as GameObject;
                    go.transform.parent = transform.parent;

                    m_RoleInfoDlg = go.GetComponent<RoleInfoDlg>();

                    m_RoleInfoDlg.Show();
                }
                else
                {
                    m_RoleInfoDlg.Show();
                }
                m_RoleInfoDlg.OnHideDoneDeleGate = InfoDlgHideDone;
                break;
        }
    }

    private void InfoDlgHideDone()
    {
        // Since m_bNeedUpdate is already false, the ShowDone triggered here does not refetch.
        Show();
        m_DlgMode = DlgMode.TeamDlg;
    }

    private void Init()
    {
        m_RoleData = Global.getInstance().RoleData;
    }

    public void OnTeamChooseClick(GameObject go)
    {
        print("OnTeamChooseClick");
        TeamItem teamItem = go.GetComponent<TeamItem>();
        // Selecting a team resets the member pager to its first page and clears old rows before
        // the GET_TEAMUSER reply arrives.
        m_CurBeChoseTeamID = teamItem.teamItemData.ID;
        print("m_CurBeChoseTeamID=" + m_CurBeChoseTeamID);
		m_TeamMemberServerPage.GetFirstPage();
		m_TeamInfoDlgContainer.ClearMemberInfo();
		UpdateTeamMemberDlg();

        TeamItemData teamData = teamItem.teamItemData;
        // The header comes from the list row's data, not from a server request.
        m_TeamInfoDlgContainer.RefreshBaseTeamInfo(teamData.Name, teamData.MemberNum, teamData.Score, teamData.Pic);
    }

    public void OnQuitTeam()
    {
        print("QuitTeam");
        // Sends the exit request directly; OnDissolveTeam sends the same request only after
        // confirmation.
        ServerMng.Send.exitTeam();
    }

    public void OnDissolveTeam()
    {
        print("OnDissolveTeam");

        m_QuitTeamType = QuitTeamType.OwnerDissolve;
        // The confirmation text embeds the player's team name in yellow.
        string content = "确认解散" + Global.SetStrColor(Global.UlColor.Yellow, m_RoleData.TeamData.Name) + "?";
        CommConfirmDlg confirmDlg = Global.ShowCommConfirm(gameObject, content, "");
        confirmDlg.OnOKCallBack = ExitTeam;
    }

    enum QuitTeamType
    {
        MemberQuit,
        OwnerDissolve,
        None
    }
    private QuitTeamType m_QuitTeamType = QuitTeamType.None;

    public void OnAddTeam()
    {
        print("OnAddTeam");
        // Joins the team selected in the list; the JOIN_TEAM reply handles the result.
        ServerMng.Send.joinTeam(m_CurBeChoseTeamID);
    }

    public void OnKickTeamMember(GameObject go)
    {
        // The kick button sits inside an owner member row, so the row is found by walking up from
        // the clicked object.
        TeamOwnMemberItem teamMemberItem = NGUITools.FindInParents<TeamOwnMemberItem>(go);
        m_KickTeamMemberNick = teamMemberItem.teamMemberData.Nick;

        ServerMng.Send.kickTeamUser(teamMemberItem.teamMemberData.ID);

        print("OnKickTeamMember=" + teamMemberItem.teamMemberData.ID);
    }


    public void OnSearchTeamClick(GameObject go)
    {
        if (m_uiSearchTeamNameInput.value == string.Empty)
        {
            m_ComNote.ShowNote("请写入战队名称", Global.UlColor.Yellow, 2.0f);
            return;
        }

        ServerMng.Send.findTeam(m_uiSearchTeamNameInput.value);
    }

    public void InputSearchTeamNameDone()
    {
        print(m_uiSearchTeamNameInput.value);
        if (m_uiSearchTeamNameInput.value == string.Empty)
        {
            m_ComNote.ShowNote("请写入战队名称", Global.UlColor.Yellow, 2.0f);
        }
    }

    private void ExitTeam()
    {
        ServerMng.Send.exitTeam();
    }

    /// <summary>
    /// Called by TeamCreateDlg after its name checks; the CREATE_TEAM reply makes the new team the
    /// selection.
    /// </summary>
    public void CreateTeam(int Pic, string TeamName)
    {
        print("CreateTeam=" + TeamName + " pic = " + Pic);
        ServerMng.Send.createTeam(TeamName, Pic);
    }

    public void OnCheckMemberBtn(GameObject go)
    {
        print("OnCheckMemberBtn");
        TeamMemberItem teamMemberItem = NGUITools.FindInParents<TeamMemberItem>(go);
        m_CurBeChoseTeamMemberID = teamMemberItem.teamMemberData.ID;
        print("m_CurBeChoseTeamMemberID=" + m_CurBeChoseTeamMemberID);
        // Setting InfoDlg before Hide makes HideDone open the role info dialog instead of leaving
        // the scene; that dialog reads the member's ID, nick and logo from Global.
        m_DlgMode = DlgMode.InfoDlg;
        m_roleBaseInfo.ID = teamMemberItem.teamMemberData.ID;
        m_roleBaseInfo.Nick = teamMemberItem.teamMemberData.Nick;

        Global.getInstance().CheckRoleID = teamMemberItem.teamMemberData.ID;
        Global.getInstance().CheckRoleName = teamMemberItem.teamMemberData.Nick;
		Global.getInstance().CheckRoleLogo = teamMemberItem.teamMemberData.Logo;
        Hide();
    }

    #region 服务器交互相关
    /// <summary>
    /// Called by name through Invoke after an empty search, reloading the current list page.
    /// </summary>
    private void GetTeams()
    {

        m_TeamsServerPage.GetCurPage();
    }

    /// <summary>
    /// Member pager callback; adds the selected team ID to the index range.
    /// </summary>
    void getTeamUser(int iStart, int iStop)
    {
        ServerMng.Send.getTeamUser(m_CurBeChoseTeamID, iStart, iStop);
    }

    public void TeamsPerPage()
    {
        m_TeamsServerPage.GetPerPage();
    }
    public void TeamsNextPage()
    {
        m_TeamsServerPage.GetNextPage();
    }
    public void TeamMemberPerPage()
    {
        m_TeamMemberServerPage.GetPerPage();
    }
    public void TeamMemberNextPage()
    {
        m_TeamMemberServerPage.GetNextPage();
    }
    #endregion

	/// <summary>
	/// Comparison for List.Sort, giving ascending rank; equal ranks return 0, so their relative
	/// order is not fixed.
	/// </summary>
	public static int SortByRank(TeamItemData a, TeamItemData b)
	{
        if (a.Rank > b.Rank)
            return 1;
        else if (a.Rank < b.Rank)
            return -1;
        return 0;
	}

    #region 服务器接口处理
    private void onCallBack_Main(com.nz.MServerEventArgs args)
    {

        // Each reply is dispatched by cmd. The early returns below skip Global.ServerComProcess at
        // the end.
        byte cmd = args.cmd;
        object data = args.data;
        string msg = args.msg;

        print(msg);

        switch (cmd)
        {
            case MsgType.GET_TEAMS:
                {
                    com.obsarix.proto.GetTeamResq realData =
                         data as com.obsarix.proto.GetTeamResq;
                    print(realData.teams.Count);
                    for (int i = 0; i < realData.teams.Count; i++)
                    {
                        com.obsarix.proto.TeamInfo team = realData.teams[i];
                        print("-----------");
                        print("i=" + i);
                        print("rid=" + team.rid);
                        print("tid=" + team.tid);
                        print("pic=" + team.pic);
                        print("pnum=" + team.pnum);
                        print("name=" + team.name);
                        print("exploits=" + team.exploits);
                        print("rank=" + team.rank);
                    }
                    print("totalNum=" + realData.totalNum);

                    // An empty reply while teams remain means a page past the end was asked for; the
                    // list stays as shown and the page counter does not move.
                    if (m_TeamsServerPage.CurPage != 0 && realData.teams.Count == 0 && realData.totalNum > 0)
                    {
                        return;
                    }

                    // The pager advances only when the page had teams; an empty first page leaves
                    // CurPage as it was.
                    InitTeamsContainer(realData.teams);
					if(realData.teams.Count > 0)
					{
						m_TeamsServerPage.SetCurPage();
					}
                    m_TeamContainer.RefreshPage(Global.GetPageInFormat(realData.totalNum, m_TeamsServerPage.PageLen, m_TeamsServerPage.CurPage));

                }
                break;
            case MsgType.GET_TEAMINFO:
                {
                    com.obsarix.proto.GetTeamInfoResp realData =
                        data as com.obsarix.proto.GetTeamInfoResp;
                    print(realData.ErrNO);
                    if (realData.ErrNO == 0)
                    {
                        // Only the player's own team has its details copied into Global, shown and
                        // followed by a member fetch. For another team, the header and first
                        // member page were already requested in OnTeamChooseClick.
                        if(m_CurBeChoseTeamID == m_RoleData.TeamID)
						{
							// 更新自身队伍信息
							print("self in Team");
							Global.getInstance().GetTeamInfo(realData,m_RoleData.TeamID);
							TeamData teamData = m_RoleData.TeamData;
							m_TeamInfoDlgContainer.RefreshBaseTeamInfo(teamData.Name, teamData.MemberNum, teamData.Score, teamData.Pic);
							m_TeamMemberServerPage.GetCurPage();
						}
						UpdateTeamMemberDlg();
                    }
                }
                break;
            case MsgType.GET_TEAMUSER:
                {
                    com.obsarix.proto.GetTeamUserResp realData = data as com.obsarix.proto.GetTeamUserResp;
					print(realData.users.Count);
					foreach (com.obsarix.proto.TeamUser user in realData.users)
					{
						print("name=" + user.name);
						print("pic=" + user.pic);
						print("rank=" + user.rank);
						print("rank_of=" + user.rank_of);
						print("rid=" + user.rid);
					}
					
					// Unlike the team list, an empty member page after the first is ignored
					// whatever totalNum is.
					if (m_TeamMemberServerPage.CurPage != 0 && realData.users.Count == 0)
                    {
                        return;
                    }

                    InitCommTeamMemberContainer(realData.users);
					if( realData.users.Count > 0)
					{
						m_TeamMemberServerPage.SetCurPage();
					}
                    m_TeamInfoDlgContainer.RefreshPage(Global.GetPageInFormat(realData.totalNum, m_TeamMemberServerPage.PageLen, m_TeamMemberServerPage.CurPage));
                }
                break;
            case MsgType.CREATE_TEAM:
                {
                    com.obsarix.proto.CreateTeamResp realData = data as com.obsarix.proto.CreateTeamResp;
                    print(realData.ErrNO);
                    print(realData.pic);
                    print(realData.tid);
                    print(realData.tname);
                    if (realData.ErrNO == 0)
                    {
                        m_ComNote.ShowNote("恭喜您创建" + Global.SetStrColor(Global.UlColor.Green, realData.tname+"[-]战队成功!"), Global.UlColor.Default, 2.0f);
						// The new team becomes both the player's team and the selection, so the
						// GET_TEAMINFO reply treats it as the own team.
						m_RoleData.TeamID = realData.tid;
                        m_CurBeChoseTeamID = m_RoleData.TeamID;
                        UpdateAllDlgs();
                    }
                    else
                    {
                        m_ComNote.ShowNote("创建战队失败.", Global.UlColor.Red, 2.0f);

                    }
                }
                break;
            case MsgType.QUIT_TEAM:
                {
                    com.obsarix.proto.ExitTeamResp realData = data as com.obsarix.proto.ExitTeamResp;
                    print(realData.ErrNO);
                    if (realData.ErrNO == 0)
                    {
                        // The note uses the old team name before TeamID is reset. A selection of
                        // -1 gives the Create layout, and UpdateAllDlgs runs even when the exit
                        // failed.
                        m_ComNote.ShowNote("您已经成功退出" + Global.SetStrColor(Global.UlColor.Green, m_RoleData.TeamData.Name + "[-]战队!"), Global.UlColor.Default, 2.0f);
                        m_RoleData.TeamID = -1;

                        m_CurBeChoseTeamID = -1;
                    }
                    else
                    {
                        m_ComNote.ShowNote("退出战队失败.", Global.UlColor.Red, 2.0f);
                    }
                    UpdateAllDlgs();
                }
                break;
            case MsgType.JOIN_TEAM:
                {
                    com.obsarix.proto.JoinTeamResp realData = data as com.obsarix.proto.JoinTeamResp;
                    print(realData.ErrNO);
                    if (realData.ErrNO == 0)
                    {
                        com.obsarix.proto.TeamInfo team = realData.team;
						print("rid=" + team.rid);
						print("tid=" + team.tid);
						print("pnum=" + team.pnum);
						print("name=" + team.name);
						print("exploits=" + team.exploits);
						print("rank=" + team.rank);
						
                        m_ComNote.ShowNote("您已经成功加入" + Global.SetStrColor(Global.UlColor.Green, team.name+"[-]战队!"), Global.UlColor.Default, 2.0f);
						
						// UpdateAllDlgs runs before TeamID is updated. With a positive ID it only
						// sends a request, and the reply handler compares against TeamID when the
						// reply arrives.
						m_CurBeChoseTeamID = team.tid;
                        UpdateAllDlgs();
						m_RoleData.TeamID = team.tid;
						
                    }
                    else
                    {
                        m_ComNote.ShowNote("加入战队失败.", Global.UlColor.Red, 2.0f);

                    }

                }
                break;
            case MsgType.KICK_TEAMUSER:
                {
                    com.obsarix.proto.KickTeamUserResp realData = data as com.obsarix.proto.KickTeamUserResp;
                    print(realData.ErrNO);
                    if (realData.ErrNO == 0)
                    {
                        // This handler does not refetch the member list after a kick.
                        m_ComNote.ShowNote("成功踢出" + Global.SetStrColor(Global.UlColor.Green, m_KickTeamMemberNick + "[-]战队!"), Global.UlColor.Default, 2.0f);
                    }
                    else
                    {
                        m_ComNote.ShowNote("踢出战队操作失败.", Global.UlColor.Red, 2.0f);
                    }
                }
                break;
            case MsgType.FIND_TEAM:
                {
                    com.obsarix.proto.FindTeamResp realData = data as com.obsarix.proto.FindTeamResp;

                    print(realData.teams.Count);
                    for (int i = 0; i < realData.teams.Count; i++)
                    {

                        com.obsarix.proto.TeamInfo team = realData.teams[i];
                        print("i=" + i);
                        print("rid=" + team.rid);
                        print("tid=" + team.tid);
                        print("pnum=" + team.pnum);
                        print("name=" + team.name);
                        print("exploits=" + team.exploits);
                        print("rank=" + team.rank);
                    }

                    // When nothing matches, a note is shown and the current team page is reloaded
                    // after one second. Meanwhile the empty result still clears the list through
                    // InitTeamsContainer.
                    if (realData.teams.Count == 0)
                    {
                        m_ComNote.ShowNote("没有找到战队.", Global.UlColor.Red, 2.0f);
                        Invoke("GetTeams", 1.0f);
                    }
                    InitTeamsContainer(realData.teams);

                }
                break;
            default:
                break;
        }

        // Runs for every reply that reaches the end of the switch, including unknown commands.
        Global.ServerComProcess(cmd);

    }
    #endregion

    void Update()
    {
        Global.EscapeUpdate();
    }

    void OnApplicationQuit()
    {
        Debug.LogWarning("quit "+Loading.Scence);
        // Closes the main server connection when the application exits from this screen.
        MainSeverCOM.getInstance().quit();

    }

    void OnDisable()
    {
        // Records the end time and then writes the Team_Dlg step whenever this component is
        // disabled.
        StepSaveLog.RecordEndTime(Global.SaveStep.Team_Dlg);
        StepSaveLog.Record(Global.SaveStep.Team_Dlg);
    }
}
