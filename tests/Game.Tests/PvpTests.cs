/*
 * Drives the client's PVP flow end to end through GameRun, while Rival plays the other side over
 * its own main-server and game-server connections. The helpers build on each other: ToTicketDialog
 * opens Battle and confirms the loadout, ToQueue accepts the ticket, and ToMatch queues the rival
 * after the client and joins it to the room the main server names. Rival's connections advance
 * only when Pump calls their Update, directly or through Wait. So every wait on the game's frames
 * also calls r.Pump() in its condition to move both sides forward. The tests then check ticket
 * counts, closed PVP, cancelling, the server list, moves and results, and a room that has already
 * started.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using com.nz;
using com.nz.sfs;
using com.obsarix.proto;
using StandIn;
using UnityEngine;
using Xunit;

// PVP from MainMenu's attack button: the Battle scene's checks and the fight queue, the match on the
// stand-in game server with a second account, its result and the ways back to Battle. The game's
// statics allow one game client in a process, so the other player is an account speaking the wire
// through the project's own network layer (Rival).
[Collection("Network")]
public class PvpTests
{
    /// <summary>
    /// The other player: an account on the stand-in servers with a com.nz.sfs.MainServer and
    /// GameServer of its own, whose events are kept here (Pump) instead of reaching the game's
    /// listeners.
    /// </summary>
    sealed class Rival : IDisposable
    {
        /// <summary>
        /// Overriding Raise to append each event to Got lets a test find a reply by its cmd or data
        /// type rather than through listeners.
        /// </summary>
        sealed class Main : MainServer
        {
            /// <summary>
            /// Got grows for the life of the connection; Queue and Tickets clear it before asking,
            /// so their waits match only the new reply.
            /// </summary>
            public readonly List<MServerEventArgs> Got = new List<MServerEventArgs>();
            public Main(int port) : base("127.0.0.1", port) { }
            protected override void Raise(byte cmd, object data, string msg) { Got.Add(new MServerEventArgs(cmd, data, msg)); }
        }

        sealed class Game : GameServer
        {
            public readonly List<GServerEventArgs> Got = new List<GServerEventArgs>();
            public Game(string ip, int port) : base(ip, port) { }
            protected override void Raise(byte cmd, object data, string msg) { Got.Add(new GServerEventArgs(cmd, data, msg)); }
        }

        readonly Main main;
        /// <summary>
        /// Not readonly because Join replaces it; it stays null until the first Join, which is why
        /// Pump and Dispose check it.
        /// </summary>
        Game game;
        readonly string name;
        /// <summary>
        /// Null until Pump finds a SendGameRoomInfoMsg in main.Got; Queue resets it for the next
        /// match.
        /// </summary>
        public SendGameRoomInfoMsg Room;

        public Rival(Servers servers, string name)
        {
            this.name = name;
            main = new Main(servers.MainPort);
            main.Start();
            // The login goes out only after the CONNECTION event is in Got, and each step waits up
            // to Wait's default 5000 ms.
            Assert.True(Wait(() => main.Got.Any(e => e.cmd == MsgType.CONNECTION)), name + ": no main server");
            main.login(name, "t-" + name);
            Assert.True(Wait(() => main.isLogin), name + ": not logged in");
        }

        /// <summary>Raises what came in; true once the room is known.</summary>
        public bool Pump()
        {
            main.Update();
            if (game != null) game.Update();
            // The room is latched: once set, later room messages are ignored until Queue clears
            // Room.
            if (Room == null) Room = main.Got.Select(e => e.data).OfType<SendGameRoomInfoMsg>().FirstOrDefault();
            return Room != null;
        }

        /// <summary>Polls without running the game's frames.</summary>
        public bool Wait(Func<bool> done, int ms = 5000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // The condition is tested first, so one already true returns at once without pumping.
            // Otherwise the loop sleeps 10 ms, then pumps, and returns false once more than ms
            // have passed.
            while (!done())
            {
                if (clock.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(10);
                Pump();
            }
            return true;
        }

        public void Queue()
        {
            // Clearing Room and Got before enterFightWait keeps a room message from an earlier
            // match from being taken for the new one.
            Room = null;
            main.Got.Clear();
            main.enterFightWait();
        }

        public int Tickets()
        {
            main.Got.Clear();
            main.getUserMoney();
            Assert.True(Wait(() => main.Got.Any(e => e.cmd == MsgType.GETUSERMONEY)));
            // Got was cleared just before the request, so the first GetUserMoneyResp is the reply
            // to it.
            return main.Got.Select(e => e.data).OfType<GetUserMoneyResp>().First().piao;
        }

        /// <summary>Logs into a room on the game server: by default the one the main server named.</summary>
        public void Join(string ip = null, int port = 0, string room = null)
        {
            // Quitting the earlier game connection lets one Rival be reused across matches while
            // holding at most one room.
            if (game != null) game.quit();
            // With ip null, both the address and the port come from Room and the port argument is
            // ignored. A room argument of null falls back to Room.roomname, so Room must be known
            // in that case too.
            game = new Game(ip ?? Room.ip, ip == null ? Room.port : port);
            game.Start();
            Assert.True(Wait(() => game.Got.Any(e => e.cmd == MsgType.CONNECTION)), name + ": no game server");
            game.login(name, "t-" + name, room ?? Room.roomname);
            Assert.True(Wait(() => game.Got.Any(e => e.cmd == MsgType.ROOM_JOIN)), name + ": not in the room");
        }

        public ServerInfo FirstServer()
        {
            main.getServer(1);
            Assert.True(Wait(() => main.Got.Any(e => e.cmd == MsgType.GET_SERVER)));
            // Takes servers[0] of the first GetServerResp in Got.
            return main.Got.Select(e => e.data).OfType<GetServerResp>().First().servers[0];
        }

        public GameServer Server { get { return game; } }

        public IEnumerable<MsgInfo> Msgs { get { return game.Got.Select(e => e.data).OfType<MsgInfo>(); } }

        /// <summary>
        /// True once CMD_STARTGAME has arrived on the current game connection.
        /// </summary>
        public bool Started { get { return game.Got.Any(e => e.cmd == MsgType.CMD_STARTGAME); } }

        public void Dispose()
        {
            main.quit();
            if (game != null) game.quit();
        }
    }

    static string Text(string path)
    {
        GameObject go = GameObject.Find(path);
        return go == null ? null : go.GetComponent<UILabel>() != null ? go.GetComponent<UILabel>().text : go.GetComponent<TextMesh>().text;
    }

    /// <summary>
    /// GameObject.Find returns only active objects, so this also reports whether the object is
    /// shown.
    /// </summary>
    static bool Active(string path) { return GameObject.Find(path) != null; }

    // MainMenu's attack button (unless back in Battle), the loadout's confirm: the ticket dialog opens
    static void ToTicketDialog(GameRun g)
    {
        // After a match the client is already back in Battle, so the attack click is skipped.
        if (Active("MainMenu")) g.Do("send MainMenu OnAttackClick");
        Assert.True(g.Until(() => Active("BattleRoleSettingDlg")), "no Battle scene");
        g.Do("wait 1", "send BattleRoleSettingDlg OnConfirmClick");
        // Either the ticket confirm or the closed-PVP dialog ends the wait, so the same helper
        // serves the closed-PVP test.
        Assert.True(g.Until(() => Active("_CommConfirmDlg") || Active("BattleRoleSettingDlg/m_ForbitEnterPVPDlg")), "no ticket check");
    }

    // the ticket dialog's OK, and the wait dialog opens
    static void ToQueue(GameRun g)
    {
        ToTicketDialog(g);
        g.Do("send _CommConfirmDlg OnOKClick");
        Assert.True(g.Until(() => Active("BattleRoleSettingDlg/m_WaitServerDlg")), "no wait dialog");
    }

    // both queued, the client first: it plays team 1 from the blue home (0, 0), the rival team 2
    // from the red home (8, 6); the match is on once the client shows both and its tips are read
    static Rival ToMatch(GameRun g, Rival r = null)
    {
        ToQueue(g);
        // A Rival made here is returned for the caller to dispose; passing one in lets a test
        // reuse it across matches.
        r = r ?? new Rival(g.Servers, "rival");
        r.Queue();
        // The client reaching SceneMain shows it has its room, and Pump in the condition lets the
        // rival's room message arrive meanwhile.
        Assert.True(g.Until(() => r.Pump() && Loading.IsScence(Loading.Scences.SceneMain)), "no room");
        r.Join();
        // Coms holds the other player's object and Players the client's own.
        Assert.True(g.Until(() => r.Pump() && Active("Coms/player010002") && Active("Players/player010001")), "no match");
        Assert.True(g.Until(() => r.Pump() && !Active("Tips")), "the tips stay");
        return r;
    }

    static string Score(string field) { return Text("GameFunction/uiGameOverGameObject/" + field); }

    [Fact]
    public void MatchmakingSpendsATicketEachAndTakesBothToTheRoom()
    {
        using (var g = new GameRun())
        {
            ToTicketDialog(g);
            // A new account starts with three tickets, as the note shows.
            Assert.Equal("需要消耗一张参赛券\n[你拥有[00ff00]3[-]张]", Text("_CommConfirmDlg/m_ulNote"));
            using (Rival r = ToMatch(g))
            {
                Assert.Equal(new[] { "fight-1", "rival" }, new[] { GameSetting.attr.room, Text("Coms/player010002/myName") });
                // The rival had three tickets too, so 2 shows the match charged it one.
                Assert.Equal(2, r.Tickets());
            }
        }
    }

    [Fact]
    public void ClosedPvpShowsItsNoteAndNoTicketsSendsToTheShop()
    {
        using (var g = new GameRun())
        {
            // With PvpOpen false, the ticket check shows the closed note in place of the confirm
            // dialog.
            g.Servers.PvpOpen = false;
            ToTicketDialog(g);
            Assert.Equal("对战暂未开放,\n请稍后再来.", Text("BattleRoleSettingDlg/m_ForbitEnterPVPDlg/m_ulNote"));
            Assert.False(Active("_CommConfirmDlg"));

            // open again: three matches take the three tickets of a new account
            g.Servers.PvpOpen = true;
            // Closing Battle returns to MainMenu, so the first ToMatch clicks attack again.
            g.Do("send BattleDlg OnCloseClick");
            Assert.True(g.Until(() => Active("MainMenu")));
            using (Rival r = new Rival(g.Servers, "rival"))
                for (int n = 0; n < 3; n++)
                {
                    ToMatch(g, r);
                    // The rival's reported death ends each match. Exit then leads back to Battle,
                    // where the next ToTicketDialog skips the attack click.
                    r.Server.killUser();
                    Assert.True(g.Until(() => Active("GameFunction/uiGameOverGameObject")), "no result");
                    g.Do("send GameFunction/uiGameOverGameObject/button_exit Down");
                    Assert.True(g.Until(() => Active("BattleDlg")), "not back in Battle");
                }
            g.Do("wait 1", "send BattleRoleSettingDlg OnConfirmClick");
            Assert.True(g.Until(() => Active("_CommConfirmDlg")));
            // Three matches used all three tickets, so OK now shows the out-of-tickets note and no
            // wait dialog.
            Assert.Equal("需要消耗一张参赛券\n[你拥有[00ff00]0[-]张]", Text("_CommConfirmDlg/m_ulNote"));
            g.Do("send _CommConfirmDlg OnOKClick", "wait 1");
            Assert.Equal("[ffff00][ff0000]参赛卷已用完[-]，请到商店兑换或冒险之旅获得[-]", Text("BattleRoleSettingDlg/m_ComNote/m_ulNote"));
            Assert.False(Active("BattleRoleSettingDlg/m_WaitServerDlg"));
        }
    }

    [Fact]
    public void CancellingTheWaitLeavesTheQueue()
    {
        using (var g = new GameRun())
        using (Rival r = new Rival(g.Servers, "rival"))
        {
            ToQueue(g);
            // The client leaves the queue before the rival joins it; had the client stayed queued,
            // the two would be paired.
            g.Do("wait 1", "send BattleRoleSettingDlg/m_WaitServerDlg OnQuitClick", "wait 1");
            r.Queue();

            // A 1500 ms wait that ends without a room is the expected outcome here.
            Assert.False(r.Wait(() => r.Room != null, 1500), "matched after the cancel");
            // The wait dialog is still found by name but scaled to zero, so the check reads its
            // scale rather than Active.
            Assert.True(GameObject.Find("BattleRoleSettingDlg/m_WaitServerDlg").transform.localScale.magnitude < 0.01f, "the wait dialog stays");
            // No match was made, so the rival keeps all three tickets.
            Assert.Equal(3, r.Tickets());
        }
    }

    [Fact]
    public void ServerListShowsTheRoomsAndAFullOneIsRefused()
    {
        using (var g = new GameRun())
        using (Rival r = new Rival(g.Servers, "rival"))
        using (Rival third = new Rival(g.Servers, "third"))
        {
            ServerInfo s = r.FirstServer();
            // The rival and the third account join the first listed room directly, filling it so
            // the row reads 2 of 2.
            r.Join(s.ip, s.port, s.room);
            third.Join(s.ip, s.port, s.room);
            ToTicketDialog(g);
            const string row = "BattleDlg/m_ServerInfoContainer/m_ugParent/Server_-1/";

            // the activity build keeps the list hidden (Global.m_IsCurActivity); the rows are made
            Assert.Equal(new[] { false, true }, new[] { Active("BattleDlg/m_goServerInfo"), Active("BattleDlg/m_goActivityStart") });
            Assert.Equal(new[] { "房间1-1", "2[ffff00]/[-]2", "-" }, new[] { Text(row + "m_ulName"), Text(row + "m_ulNum"), Text(row + "m_ulPing") });
            // The row's path, without its trailing slash, is passed along with the click.
            g.Do("send BattleDlg OnServerInfoClick " + row.TrimEnd('/'), "wait 0.5");
            Assert.Equal("[ff0000]满员不能进入![-]", Text("BattleDlg/m_ComNote/m_ulNote"));
            // The refused row leaves the client in the Battle scene.
            Assert.True(Loading.IsScence(Loading.Scences.Battle));
        }
    }

    [Fact]
    public void MovesAndTheResultComeFromTheOtherPlayerAndExitGoesBackToBattle()
    {
        using (var g = new GameRun())
        using (Rival r = ToMatch(g))
        {
            GameObject other = GameObject.Find("Coms/player010002");
            r.Server.setUserPos(61, 1, 1);
            // The other player starts at the red home at x 8, so x below 7.5 shows the client
            // applied the rival's reported move.
            Assert.True(g.Until(() => r.Pump() && other.transform.position.x < 7.5f), "the other player's move not shown");
            // caught in a blast, the other player reports its death: the match is over
            r.Server.killUser();
            Assert.True(g.Until(() => r.Pump() && Active("GameFunction/uiGameOverGameObject/winGameObject")), "no result");
            // The other player's row shows its name, 0 wins and 1 loss, and the client ranks
            // first.
            Assert.Equal(new[] { "rival", "0", "1", "1" }, new[] { Score("nameF2"), Score("winF2"), Score("lostF2"), Score("rank") });

            g.Do("send GameFunction/uiGameOverGameObject/button_exit Down");
            Assert.True(g.Until(() => Active("BattleDlg")), "not back in Battle");
        }
    }

    [Fact]
    public void KeysMoveAndBombThroughTheGameServerAndPauseThenExitLeavesTheMatch()
    {
        using (var g = new GameRun())
        using (Rival r = ToMatch(g))
        {
            g.Do("key D 0.25", "wait 0.3", "key Space");
            // The client's step right and its bomb reach the rival as a position message (type 1)
            // and a bomb message (type 2), both at pos 1.
            Assert.True(g.Until(() => r.Pump() && r.Msgs.Any(m => m.type == 2)), "no bomb");
            MsgInfo bomb = r.Msgs.First(m => m.type == 2);
            Assert.Equal(new long[] { 10001, 1 }, new long[] { bomb.setBombData.uid, bomb.setBombData.pos });
            Assert.Contains(r.Msgs, m => m.type == 1 && m.posMsgData.uid == 10001 && m.posMsgData.pos == 1);
            // One child under Booms shows the client also draws its own bomb.
            Assert.True(g.Until(() => GameObject.Find("Booms").transform.childCount == 1), "no bomb shown");

            g.Do("send GameFunction/button_pause Down", "wait 0.2");
            Assert.Equal(new[] { true, false }, new[] { Active("GameFunction/uiGameOverGameObject/pauseGameObject"), Active("GameFunction/uiGameOverGameObject/scoreGameObject") });
            g.Do("send GameFunction/uiGameOverGameObject/button_exit Down");
            // Exiting mid-match makes the rival receive one result message (type 18), whose win
            // field is then checked.
            Assert.True(g.Until(() => r.Pump() && Active("BattleDlg") && r.Msgs.Any(m => m.type == 18)), "not back in Battle");
            Assert.Equal(1, r.Msgs.Single(m => m.type == 18).gameResultData.win);
        }
    }

    [Fact]
    public void GameStartedAlreadySendsThePlayerBackToBattle()
    {
        using (var g = new GameRun())
        using (Rival r = new Rival(g.Servers, "rival"))
        using (Rival third = new Rival(g.Servers, "third"))
        {
            ToQueue(g);
            r.Queue();
            // the room fills and starts before the game gets to it
            Assert.True(r.Wait(() => r.Room != null));
            r.Join();
            third.Join(r.Room.ip, r.Room.port, r.Room.roomname);
            Assert.True(r.Wait(() => r.Started));

            Assert.True(g.Until(() => Loading.IsScence(Loading.Scences.SceneMain)), "no room");
            var tips = new HashSet<string>();
            // Every tip seen while waiting is collected, since the wanted one may show only
            // briefly; the set is printed if it is missing.
            Assert.True(g.Until(() => { if (Active("Tips/tm")) tips.Add(Text("Tips/tm")); return Active("BattleDlg"); }, 20), "not back in Battle");
            Assert.True(tips.Contains("本局游戏已经开始,请稍后加入..."), string.Join("|", tips));
        }
    }
}
