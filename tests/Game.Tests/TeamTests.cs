/*
 * Drives the game's team, rank, profile, friend and chat screens through GameRun's "send", "type"
 * and "wait" commands, then reads labels and grid rows back out of the scene. Other connects
 * further players to the same main server, and the tests use them to create, join, leave and
 * inspect teams and friend lists outside the UI. Each test opens its own GameRun in a using block,
 * so its players and teams are built from scratch. Rows and Active read the scene, and Search,
 * Choose and CreateTeam wrap the team dialog's command sequences. The asserted page labels show
 * four rows per page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.nz.sfs;
using com.obsarix.proto;
using UnityEngine;
using Xunit;

// Teams, ranks, profiles and friends from the start, through the Player's typed commands and the
// stand-in main server. The other players are the project's own main-server client (Other), logged
// in to the same server beside the game.
[Collection("Network")]
public class TeamTests
{
    /// <summary>
    /// These scene paths feed GameObject.Find and the GameRun commands. Profile carries the
    /// "(Clone)" suffix that Unity adds to an instantiated prefab's name.
    /// </summary>
    const string Teams = "TeamDlg/m_TeamContainer/m_ugParent";
    const string Members = "m_TeamMemberContainer/m_ugParent";
    const string Create = "TeamDlg/m_TeamInfoDlgContainer/m_goTeamCreateDlg";
    const string TeamNote = "TeamDlg/m_ComNote/m_ulNote";
    const string Friends = "SideDlg/m_SideTeamMemberContainer";
    const string SideNote = "SideDlg/m_ComNote/m_ulNote";
    const string Profile = "m_prefabInfoDlg(Clone)";

    /// <summary>
    /// Another player: MainServer logged in to the same stand-in main server, its replies kept here
    /// instead of raised to the game's screens.
    /// </summary>
    sealed class Other : MainServer
    {
        /// <summary>
        /// Keyed by reply command byte, this holds only the latest reply for each command, because
        /// Raise overwrites the entry.
        /// </summary>
        readonly Dictionary<byte, object> replies = new Dictionary<byte, object>();
        public readonly string Name;
        public readonly int Rid;

        /// <summary>
        /// The order matters: Start, then wait for CONNECTION before logging in, then wait for
        /// ROOM_JOIN before asking for base info, which supplies Rid. Each wait fails the test if
        /// its reply never arrives.
        /// </summary>
        public Other(GameRun g, string name) : base("127.0.0.1", g.Servers.MainPort)
        {
            Name = name;
            Start();
            Wait(MsgType.CONNECTION);
            login(name, "tok-" + name);
            Wait(MsgType.ROOM_JOIN);
            Rid = (int)Ask<BaseInfoResp>(MsgType.BASE_INFO, GetBaseInfo).rid;
        }

        /// <summary>
        /// Replies are stored for Wait and Ask to pick up rather than shown on screen; msg is
        /// dropped.
        /// </summary>
        protected override void Raise(byte cmd, object data, string msg)
        {
            replies[cmd] = data;
        }

        /// <summary>
        /// Update runs inside RunUntil so that incoming replies are processed and reach Raise while
        /// waiting. The limit is 5, and the assertion message names the missing command byte.
        /// </summary>
        void Wait(byte reply)
        {
            Assert.True(EngineHost.RunUntil(() => { Update(); return replies.ContainsKey(reply); }, 5), "no reply " + reply);
        }

        /// <summary>
        /// The old reply is removed first, so Wait cannot succeed on an earlier reply of the same
        /// command. The cast throws if the stored data is of another type.
        /// </summary>
        public T Ask<T>(byte reply, Action request)
        {
            replies.Remove(reply);
            request();
            Wait(reply);
            return (T)replies[reply];
        }

        /// <summary>
        /// The team's id comes from the reply. The second argument, 2, is passed exactly as shown.
        /// </summary>
        public int CreateTeam(string name)
        {
            return Ask<CreateTeamResp>(MsgType.CREATE_TEAM, () => createTeam(name, 2)).tid;
        }

        /// <summary>
        /// A nonzero ErrNO fails the test here, so a refused join never passes unnoticed.
        /// </summary>
        public void Join(int tid)
        {
            Assert.Equal(0, Ask<JoinTeamResp>(MsgType.JOIN_TEAM, () => joinTeam(tid)).ErrNO);
        }
    }

    /// <summary>
    /// ToList forces the lazy Select to run, so every player is connected and logged in, in the
    /// order given, before this returns.
    /// </summary>
    static List<Other> Others(GameRun g, params string[] names)
    {
        return names.Select(n => new Other(g, n)).ToList();
    }

    // the label texts of a grid's rows, in order
    static string[] Rows(string grid, string label)
    {
        // Rows are read in child order. Inactive children are skipped, and a row without the label
        // child throws.
        Transform t = GameObject.Find(grid).transform;
        var texts = new List<string>();
        for (int i = 0; i < t.childCount; i++)
            if (t.GetChild(i).gameObject.activeSelf) texts.Add(t.GetChild(i).Find(label).GetComponent<UILabel>().text);
        return texts.ToArray();
    }

    /// <summary>
    /// GameObject.Find returns only active objects, so this is false both for a missing object and
    /// for a hidden one.
    /// </summary>
    static bool Active(string path) { return GameObject.Find(path) != null; }

    /// <summary>
    /// The name is typed into the search box, the search click is sent, and the command waits half
    /// a second for the result.
    /// </summary>
    static void Search(GameRun g, string name)
    {
        g.Do("type TeamDlg/m_uiSearchTeamNameInput " + name, "send TeamDlg OnSearchTeamClick TeamDlg", "wait 0.5");
    }

    // a team found by name, then chosen: its panel and members
    static void Choose(GameRun g, string name)
    {
        Search(g, name);
        // GameObject.Find picks the first matching row, so this relies on the search leaving the
        // wanted team at the top.
        g.Do("send TeamDlg OnTeamChooseClick " + Teams + "/m_prefabObjItem(Clone)", "wait 0.5");
    }

    static void CreateTeam(GameRun g, string name, int emblem)
    {
        // The emblem is padded to two digits, so 7 becomes TeamSign_07. The emblem is picked
        // first, then the name is typed and confirmed, then the create is sent.
        g.Do("send " + Create + " OnTeamSignChooseClick TeamSign_" + emblem.ToString("D2"),
            "type " + Create + "/m_uiTeamNameInput " + name, "send " + Create + " InputTeamNameDone",
            "send " + Create + " OnCreateTeam", "wait 1");
    }

    /// <summary>
    /// Five owners make five teams with Bears first; the others are named "T" plus the owner's
    /// name, such as To2. Four members then join Bears.
    /// </summary>
    [Fact]
    public void TeamListAndATeamsMembersPage()
    {
        using (var g = new GameRun())
        {
            List<Other> owners = Others(g, "o1", "o2", "o3", "o4", "o5");
            int bears = owners[0].CreateTeam("Bears");
            foreach (Other o in owners.Skip(1)) o.CreateTeam("T" + o.Name);
            List<Other> members = Others(g, "m1", "m2", "m3", "m4");
            members.ForEach(m => m.Join(bears));

            g.Do("send MainMenu OnTeamClick", "wait 3");
            // With five teams and four rows per page, page 1 holds Bears and To2 to To4, and page
            // 2 holds To5.
            Assert.Equal(new[] { "Bears", "To2", "To3", "To4" }, Rows(Teams, "m_ulName"));
            Assert.Equal("1/2", GameRun.Label("m_TeamContainer/m_ulPage"));
            g.Do("send TeamDlg TeamsNextPage", "wait 0.5");
            Assert.Equal(new[] { "To5" }, Rows(Teams, "m_ulName"));
            Assert.Equal("2/2", GameRun.Label("m_TeamContainer/m_ulPage"));

            Choose(g, "Bears");
            // Bears has 5 members, the owner o1 and m1 to m4, so its members page splits as four
            // and one.
            Assert.Equal("5", GameRun.Label("m_TeamBaseInfoDlg/m_ulMemberNum"));
            Assert.Equal(new[] { "o1", "m1", "m2", "m3" }, Rows(Members, "m_ulNick"));
            Assert.Equal("1/2", GameRun.Label("m_goTeamDlgs/m_ulPage"));
            g.Do("send TeamDlg TeamMemberNextPage", "wait 0.5");
            Assert.Equal(new[] { "m4" }, Rows(Members, "m_ulNick"));
            Assert.Equal("2/2", GameRun.Label("m_goTeamDlgs/m_ulPage"));

            // a member's row opens the member's profile; closing it goes back to the team
            g.Do("send TeamDlg OnCheckMemberBtn TeamRole_" + members[3].Rid, "wait 3");
            Assert.Equal("m4", GameRun.Label(Profile + "/m_ArmInfoItem/m_Nick"));
            g.Do("send " + Profile + " OnCloseClick", "wait 3");
            // The team dialog's x scale back at 1.0, to two decimals, shows it has returned after
            // the profile closed.
            Assert.Equal(1.0, GameObject.Find("TeamDlg").transform.localScale.x, 2);
        }
    }

    [Fact]
    public void SearchFindsByNameAndSaysWhenNone()
    {
        using (var g = new GameRun())
        {
            // o1 creates Bears and o2 creates Cats.
            Others(g, "o1", "o2").ForEach(o => o.CreateTeam(o.Name == "o1" ? "Bears" : "Cats"));
            g.Do("send MainMenu OnTeamClick", "wait 3");

            Search(g, "Bea");
            // The partial name "Bea" matches Bears only.
            Assert.Equal(new[] { "Bears" }, Rows(Teams, "m_ulName"));

            Search(g, "zzz");
            Assert.Contains("没有找到战队.", GameRun.Label(TeamNote));
            Assert.Empty(Rows(Teams, "m_ulName"));
            // the team page comes back a second later
            g.Do("wait 1");
            Assert.Equal(new[] { "Bears", "Cats" }, Rows(Teams, "m_ulName"));

            // An empty search shows a different note from the no-match case.
            Search(g, "");
            Assert.Contains("请写入战队名称", GameRun.Label(TeamNote));
        }
    }

    [Fact]
    public void CreateRefusesEmptyAndBannedNamesThenMakesTheOwnersTeam()
    {
        using (var g = new GameRun())
        {
            // Create is sent with no name typed, before anything else.
            g.Do("send MainMenu OnTeamClick", "wait 3", "send " + Create + " OnCreateTeam", "wait 0.2");
            Assert.Contains("请写入战队名称", GameRun.Label(Create + "/m_ComNote/m_ulNote"));
            // a banned word (base info's badmsg, the words of g_ForbitNote.xml) inside the name
            CreateTeam(g, "我是管理员", 7);
            Assert.Contains("存在敏感字,不能使用.", GameRun.Label(Create + "/m_ComNote/m_ulNote"));

            // Emblem 7 here is later checked against the stored team's pic.
            CreateTeam(g, "Tigers", 7);
            Assert.Contains("恭喜您创建", GameRun.Label(TeamNote));
            // Only the owner's view shows the dissolve button.
            Assert.True(Active("m_TeamInfoDlgContainer/m_goDissolveTeamBtn"));
            Assert.Equal("Tigers", GameRun.Label("m_TeamBaseInfoDlg/m_ulTeamName"));
            Other o = new Other(g, "o1");
            // Single fails unless the server lists exactly one team, the one just created.
            TeamInfo team = o.Ask<GetTeamResq>(MsgType.GET_TEAMS, () => o.getTeams(0, 3)).teams.Single();
            Assert.Equal(new object[] { "Tigers", 7 }, new object[] { team.name, team.pic });
        }
    }

    [Fact]
    public void JoinAnotherTeamThenQuitIt()
    {
        using (var g = new GameRun())
        {
            Other owner = new Other(g, "o1");
            owner.CreateTeam("Bears");
            g.Do("send MainMenu OnTeamClick", "wait 3");
            Choose(g, "Bears");
            // Before joining, the chosen team offers the join button.
            Assert.True(Active("m_TeamInfoDlgContainer/m_goAddTeamBtn"));
            g.Do("send TeamDlg OnAddTeam", "wait 1");
            Assert.Contains("您已经成功加入", GameRun.Label(TeamNote));
            Assert.True(Active("m_TeamInfoDlgContainer/m_goQuitTeamBtn"));
            // The count of 2 is the owner plus the game's player.
            Assert.Equal("2", GameRun.Label("m_TeamBaseInfoDlg/m_ulMemberNum"));

            g.Do("send TeamDlg OnQuitTeam", "wait 1");
            Assert.Contains("您已经成功退出", GameRun.Label(TeamNote));
            // After quitting, the create dialog is shown again.
            Assert.True(Active(Create));

            // a team gone before the join; a quit after the owner has kicked the player
            Choose(g, "Bears");
            // The owner leaves its own team before the game's player tries to join it.
            owner.Ask<ExitTeamResp>(MsgType.QUIT_TEAM, owner.exitTeam);
            g.Do("send TeamDlg OnAddTeam", "wait 1");
            Assert.Contains("加入战队失败.", GameRun.Label(TeamNote));
            owner.CreateTeam("Cats");
            Choose(g, "Cats");
            g.Do("send TeamDlg OnAddTeam", "wait 1");
            // The owner kicks the game's player by its role id, so the quit that follows is
            // refused.
            owner.Ask<KickTeamUserResp>(MsgType.KICK_TEAMUSER, () => owner.kickTeamUser(Global.getInstance().RoleData.ID));
            g.Do("send TeamDlg OnQuitTeam", "wait 1");
            Assert.Contains("退出战队失败.", GameRun.Label(TeamNote));
        }
    }

    [Fact]
    public void OwnerDissolvesTheTeamAfterConfirming()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnTeamClick", "wait 3");
            CreateTeam(g, "Tigers", 3);
            // Dissolving first asks for confirmation in the common confirm dialog.
            g.Do("send TeamDlg OnDissolveTeam", "wait 1");
            Assert.Contains("确认解散", GameRun.Label("_CommConfirmDlg/m_ulNote"));
            g.Do("send _CommConfirmDlg OnOKClick", "wait 2");
            Assert.Contains("您已经成功退出", GameRun.Label(TeamNote));
            Assert.True(Active(Create));
            // The team list is empty because the dissolved team was the only one.
            Assert.Empty(Rows(Teams, "m_ulName"));
        }
    }

    [Fact]
    public void OwnerKicksAMember()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnTeamClick", "wait 3");
            CreateTeam(g, "Tigers", 3);
            Other o = new Other(g, "o1");
            // The second player finds the game's team through the server's team list and joins it.
            o.Join(o.Ask<GetTeamResq>(MsgType.GET_TEAMS, () => o.getTeams(0, 3)).teams.Single().tid);
            g.Do("send TeamDlg TeamMemberPerPage", "wait 0.5");
            // Two rows: the owner and the joined player.
            Assert.Equal(2, Rows(Members, "m_ulNick").Length);

            // The kick button sits under the member's row, TeamRole_ followed by the member's rid.
            g.Do("send TeamDlg OnKickTeamMember TeamRole_" + o.Rid + "/m_goKickBtn", "wait 0.5");
            Assert.Contains("成功踢出", GameRun.Label(TeamNote));
            // A tid of 0 in the kicked player's base info confirms the kick on the server.
            Assert.Equal(0, o.Ask<BaseInfoResp>(MsgType.BASE_INFO, o.GetBaseInfo).tid);
            // the row stays until the list reloads; the member is no longer there to kick
            g.Do("send TeamDlg OnKickTeamMember TeamRole_" + o.Rid + "/m_goKickBtn", "wait 0.5");
            Assert.Contains("踢出战队操作失败.", GameRun.Label(TeamNote));
        }
    }

    [Fact]
    public void RankBoardsListThePlayersWithPages()
    {
        using (var g = new GameRun())
        {
            // Four other players plus the game's player make five ranked players.
            Others(g, "o1", "o2", "o3", "o4");
            // The game's player heads the list, followed by o1 to o3.
            string[] first = { Global.Name, "o1", "o2", "o3" };
            g.Do("send MainMenu OnRankClick", "wait 3");
            Assert.Equal(first, Rows("RankDlg/m_RankDlgContainer/m_ugParent", "m_ulNick"));
            Assert.Equal("1/2", GameRun.Label("RankDlg/m_ulPage"));
            Assert.Equal("非活动排行榜.", GameRun.Label("RankDlg/m_ulRankNote"));
            // the last page, then past it: the last page stays
            g.Do("send RankDlg NextPage", "wait 0.5", "send RankDlg NextPage", "wait 0.5");
            Assert.Equal(new[] { "o4" }, Rows("RankDlg/m_RankDlgContainer/m_ugParent", "m_ulNick"));
            Assert.Equal("2/2", GameRun.Label("RankDlg/m_ulPage"));

            // Each pair holds the menu handler and the note expected on that board.
            foreach (string[] board in new[] { new[] { "OnRankActivityClick", "活动期间每日排行榜" }, new[] { "OnRankTotalClick", "活动期间的总排行榜" } })
            {
                g.Do("send RankDlg OnCloseClick");
                // The main menu must be back before its board button can be sent.
                Assert.True(g.Until(() => GameObject.Find("MainMenu") != null));
                g.Do("send MainMenu " + board[0], "wait 3");
                Assert.Equal(board[1], GameRun.Label("RankDlg/m_ulRankNote"));
                // These boards list rows in the daily container, yet the first page is the same as
                // on the plain board.
                Assert.Equal(first, Rows("RankDlg/m_RankDlgDailyContainer/m_ugParent", "m_ulNick"));
                Assert.Equal("1/2", GameRun.Label("RankDlg/m_ulPage"));
            }
        }
    }

    [Fact]
    public void OwnProfileShowsRankRecordAndArmStats()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnRoleInfoClick", "wait 3");
            Assert.Equal(Global.Name, GameRun.Label("RoleInfoDlg/m_ArmInfoItem/m_Nick"));
            // As the only player, the game's player ranks 1, with no battles, kills or deaths.
            Assert.Equal("1", GameRun.Label("RoleInfoDlg/m_ulranking"));
            Assert.Equal("0", GameRun.Label("RoleInfoDlg/m_ulwar_number"));
            Assert.Equal("0", GameRun.Label("RoleInfoDlg/m_ularm1_kill"));
            Assert.Equal("0", GameRun.Label("RoleInfoDlg/m_ularm1_death"));
            // One's own profile has no add-friend button.
            Assert.False(Active("RoleInfoDlg/m_goAddFriendBtn"));
            g.Do("send RoleInfoDlg OnBattleSumupClick");
            Assert.True(Active("RoleInfoDlg/m_goBattleSumupContainer"));
        }
    }

    [Fact]
    public void AnotherPlayersProfileFromARankRowAddsAFriendOnce()
    {
        using (var g = new GameRun())
        {
            Other o = new Other(g, "o1");
            // Team_Pos02 is the second rank row, which is o1, ranked 2.
            g.Do("send MainMenu OnRankClick", "wait 3", "send RankDlg OnRankCheckClick Team_Pos02", "wait 3");
            Assert.Equal("o1", GameRun.Label(Profile + "/m_ArmInfoItem/m_Nick"));
            Assert.Equal("2", GameRun.Label(Profile + "/m_ulranking"));

            g.Do("send " + Profile + " OnAddFriendClick", "wait 0.5");
            Assert.Contains("增加好友成功!", GameRun.Label(Profile + "/m_ComNote/m_ulNote"));
            // A second add of the same player is refused with a different note.
            g.Do("send " + Profile + " OnAddFriendClick", "wait 0.5");
            Assert.Contains("已经是好友了!", GameRun.Label(Profile + "/m_ComNote/m_ulNote"));
            // Seen from the server, the friend list holds exactly one entry, o1.
            GetFriendResp friends = o.Ask<GetFriendResp>(MsgType.GET_FRIENDS, () => o.getFriends(Global.getInstance().RoleData.ID, 0, 3));
            Assert.Equal(o.Rid, friends.users.Single().rid);
            g.Do("send " + Profile + " OnCloseClick", "wait 3");
            // Closing the profile leaves the rank dialog at full scale.
            Assert.Equal(1.0, GameObject.Find("RankDlg").transform.localScale.x, 2);
        }
    }

    // Five friends, added from the game's own connection.
    static List<Other> FiveFriends(GameRun g)
    {
        List<Other> friends = Others(g, "f1", "f2", "f3", "f4", "f5");
        // The addFriend requests are sent without waiting for replies; the half-second wait that
        // follows gives them time before the side panel opens.
        foreach (Other f in friends) ServerMng.Send.addFriend(f.Rid);
        g.Do("wait 0.5", "send SideDlg OnSideOutBtn", "wait 2");
        return friends;
    }

    [Fact]
    public void FriendsPanelPagesFindsAndOpensAProfile()
    {
        using (var g = new GameRun())
        {
            List<Other> friends = FiveFriends(g);
            // Five friends at four per page split as four and one.
            Assert.Equal(new[] { "f1", "f2", "f3", "f4" }, Rows(Friends + "/m_ugParent", "m_ulNick"));
            Assert.Equal("1/2", GameRun.Label(Friends + "/m_ulPage"));
            g.Do("send SideDlg NextPage", "wait 0.5");
            Assert.Equal(new[] { "f5" }, Rows(Friends + "/m_ugParent", "m_ulNick"));
            Assert.Equal("2/2", GameRun.Label(Friends + "/m_ulPage"));

            g.Do("type " + Friends + "/m_uiSearchInput f3", "send " + Friends + " OnSearchClick", "wait 0.5");
            Assert.Equal(new[] { "f3" }, Rows(Friends + "/m_ugParent", "m_ulNick"));
            // A friend's row is addressed as Msg_ followed by its rid.
            g.Do("send " + Friends + " OnTeamMemCheckClick Msg_" + friends[2].Rid, "wait 3");
            Assert.Equal("f3", GameRun.Label(Profile + "/m_ArmInfoItem/m_Nick"));
            g.Do("send " + Profile + " OnCloseClick", "wait 2");
            Assert.False(Active(Profile));

            // Typing with no text leaves the search box empty, which gives the empty-search note.
            g.Do("type " + Friends + "/m_uiSearchInput", "send " + Friends + " OnSearchClick");
            Assert.Contains("队名不能为空!", GameRun.Label(SideNote));
        }
    }

    [Fact]
    public void DeletingAFriendReloadsTheListAndANonFriendIsRefused()
    {
        using (var g = new GameRun())
        {
            List<Other> friends = FiveFriends(g);
            // the only friend on the last page: the list steps back to the page before
            g.Do("send SideDlg NextPage", "wait 0.5", "send SideDlg OnDeleteFriendClick Msg_" + friends[4].Rid, "wait 1");
            // The delete succeeds while viewing page 2.
            Assert.Contains("删除好友成功!", GameRun.Label(SideNote));
            Assert.Equal(new[] { "f1", "f2", "f3", "f4" }, Rows(Friends + "/m_ugParent", "m_ulNick"));
            // With four friends left, only one page remains.
            Assert.Equal("1/1", GameRun.Label(Friends + "/m_ulPage"));

            // f5 has just been deleted, so searching and deleting again is refused.
            g.Do("type " + Friends + "/m_uiSearchInput f5", "send " + Friends + " OnSearchClick", "wait 0.5",
                "send SideDlg OnDeleteFriendClick Msg_" + friends[4].Rid, "wait 0.5");
            Assert.Contains("好友不存在!", GameRun.Label(SideNote));
        }
    }

    [Fact]
    public void ChatSaysItIsNotOpenYet()
    {
        using (var g = new GameRun())
        {
            // The side panel is opened and the message tab chosen, then an empty message is sent.
            g.Do("send SideDlg OnSideOutBtn", "wait 1", "send SideDlg OnMsgBtnClick", "send SideDlg/m_SideMsgContainer OnSendMsgClick");
            Assert.Contains("消息不能为空!", GameRun.Label(SideNote));
            // Any non-empty text reaches the next check and shows the not-open note.
            g.Do("type SideDlg/m_SideMsgContainer/m_uiMsgInput hi", "send SideDlg/m_SideMsgContainer OnSendMsgClick");
            Assert.Contains("暂未开放!", GameRun.Label(SideNote));
        }
    }
}
