/*
 * Exercises the local servers through the game's own client code. The main server is reached
 * through ServerMng.Send, with its events collected by a handler. The game server is reached
 * through GameRoomCommunication coroutines, while a second player sends Frame-packed commands over
 * a raw TcpClient. The web server is reached through SettingConf.DownXml. Each test starts all
 * four servers with every port given as 0, reads the ports to use back from Servers, and drives
 * frames with EngineHost.RunUntil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using com.nz;
using com.nz.sfs;
using com.obsarix.proto;
using StandIn;
using UnityEngine;
using Xunit;

// The stand-in servers as the game meets them: the main server through ServerSend/MainSeverCOM,
// the game server through GameRoomCommunication (the other player speaks plain frames), the web
// server through SettingConf's download.
[Collection("Network")]
public class ServerTests
{
    /// <summary>
    /// An empty MonoBehaviour to attach to a GameObject so tests can run coroutines on it.
    /// </summary>
    public class Host : MonoBehaviour { }

    /// <summary>
    /// xUnit builds a new instance for each test, so the engine is reset before every test.
    /// </summary>
    public ServerTests() { EngineHost.Reset(); }

    static Servers StartServers()
    {
        return Servers.Start(new ServerOptions { WebPort = 0, LoginPort = 0, MainPort = 0, GamePort = 0 });
    }

    // as Login does: the screen's handler, the address, then the login with the token
    static List<MServerEventArgs> Connect(Servers servers, string name)
    {
        var events = new List<MServerEventArgs>();
        // The handler is registered before InitServer, so the CONNECTION event has a listener to
        // reach.
        ServerMng.instance.Add(new GameObject(name), e => events.Add(e));
        ServerMng.Send.InitServer("127.0.0.1", servers.MainPort);
        Assert.True(EngineHost.RunUntil(() => events.Any(e => e.cmd == MsgType.CONNECTION), 5));
        ServerMng.Send.login(name, "tok-" + name);
        Assert.True(EngineHost.RunUntil(() => events.Any(e => e.cmd == MsgType.ROOM_JOIN), 5));
        return events;
    }

    /// <summary>
    /// Clearing events first means the reply read is the one to this request. The cast to T throws
    /// if the reply carries a different type.
    /// </summary>
    static T Ask<T>(List<MServerEventArgs> events, byte reply, Action request)
    {
        events.Clear();
        request();
        Assert.True(EngineHost.RunUntil(() => events.Any(e => e.cmd == reply), 5));
        return (T)events.First(e => e.cmd == reply).data;
    }

    [Fact]
    public void BuyTakesTheCoinsAndAddsTheItemsAndTooFewCoinsIsRefused()
    {
        using Servers servers = StartServers();
        var events = Connect(servers, "buyer");
        try
        {
            // a new account has 1000 coins; a drill (iid 1) costs 100, a lens (iid 3) 500
            var bought = Ask<BuyDaojuResp>(events, MsgType.BUY_DAOJU, () => ServerMng.Send.buyDaoju(1, 2, 0, 0, 0, 0, 0, 0));
            var owned = Ask<GetDaojuResp>(events, MsgType.GET_DAOJU, ServerMng.Send.getDaoju);
            // Two lenses cost 1000, more than the 800 left, so this buy is refused and the money
            // stays at 800.
            var refused = Ask<BuyDaojuResp>(events, MsgType.BUY_DAOJU, () => ServerMng.Send.buyDaoju(3, 2, 0, 0, 0, 0, 0, 0));
            var money = Ask<GetUserMoneyResp>(events, MsgType.GETUSERMONEY, ServerMng.Send.getUserMoney);

            Assert.Equal(new long[] { 0, 2, 800 }, new long[] { bought.ErrNO, bought.num, bought.coin });
            Assert.Equal(2, owned.items.Single(i => i.iid == 1).num);
            Assert.NotEqual(0, refused.ErrNO);
            Assert.Equal(800, money.money);
        }
        finally { Application.Quit(); }
    }

    [Fact]
    public void CreatedTeamIsThenListed()
    {
        using Servers servers = StartServers();
        var events = Connect(servers, "captain");
        try
        {
            var created = Ask<CreateTeamResp>(events, MsgType.CREATE_TEAM, () => ServerMng.Send.createTeam("Tigers", 3));
            var listed = Ask<GetTeamResq>(events, MsgType.GET_TEAMS, () => ServerMng.Send.getTeams(0, 3));

            Assert.Equal(0, created.ErrNO);
            TeamInfo team = listed.teams.Single();
            // The listed team carries the tid returned by the create reply.
            Assert.Equal(new object[] { created.tid, "Tigers", 1, 3 }, new object[] { team.tid, team.name, team.pnum, team.pic });
        }
        finally { Application.Quit(); }
    }

    static void Send(NetworkStream s, string cmd, byte[] body)
    {
        byte[] f = Frame.Pack(cmd, body);
        s.Write(f, 0, f.Length);
    }

    static string Expect(NetworkStream s, string cmd)
    {
        string got;
        byte[] body;
        // Frames with other commands are skipped until the wanted one, and a failed read fails the
        // test; the body comes back as UTF-8 text.
        do Assert.True(Frame.Read(s, out got, out body)); while (got != cmd);
        return Encoding.UTF8.GetString(body);
    }

    static void MainLogin(Servers servers, string name, string token)
    {
        // A raw main-server login with frame "1" and the body name, newline, token; the connection
        // is closed once the reply frame arrives.
        using var c = new TcpClient("127.0.0.1", servers.MainPort);
        Send(c.GetStream(), "1", Encoding.UTF8.GetBytes(name + "\n" + token));
        Expect(c.GetStream(), "1");
    }

    static System.Collections.IEnumerator EnterRoom(MonoBehaviour host, GameRoomCommunication room)
    {
        // Each step is yielded, so connecting, logging in and fetching the game info happen
        // strictly in that order.
        yield return host.StartCoroutine(room.Communication());
        yield return host.StartCoroutine(room.Login("g1", "t1", "roomA"));
        yield return host.StartCoroutine(room.GetGameInfo());
    }

    [Fact]
    public void GameServerStartsTheRoomRelaysAMoveAndEndsTheMatchOnAKill()
    {
        using Servers servers = StartServers();
        MainLogin(servers, "g1", "t1");
        MainLogin(servers, "g2", "t2");
        using var other = new TcpClient("127.0.0.1", servers.GamePort);
        NetworkStream s2 = other.GetStream();
        s2.ReadTimeout = 5000;
        // The second player joins roomA with a "J" frame and expects a "6" frame whose body is
        // "0".
        Send(s2, "J", Encoding.UTF8.GetBytes("g2\nt2\nroomA"));
        Assert.Equal("0", Expect(s2, "6"));

        // The room's connection is pointed at this process's game server through Global before the
        // coroutines start.
        Global.GameServerIP = "127.0.0.1";
        Global.GameServerPort = servers.GamePort;
        var room = new GameRoomCommunication();
        Host host = new GameObject("GameFunction").AddComponent<Host>();
        try
        {
            host.StartCoroutine(EnterRoom(host, room));
            Assert.True(EngineHost.RunUntil(() => room.gameInfo != null, 5));
            Expect(s2, "56");
            UserInfo g2 = room.gameInfo.users.Single();
            // The game's player got team 2 and the earlier player team 1, and users lists only
            // that other player.
            Assert.Equal(new object[] { 2, "1", "g2", 1 }, new object[] { room.gameInfo.mainUserTeam, room.gameInfo.mapID, g2.name, g2.team });

            // A move followed by a kill reaches the game's queue as types 1, 6 and 18 in that
            // order: position, user removal, then result.
            Send(s2, "P", ProtobufUtility.GetByteFromProtoBuf(new SetUserPosReq { pos = 1, dir = 2, time = 7 }));
            Send(s2, "KU", ProtobufUtility.GetByteFromProtoBuf(new KillUserReq()));
            Assert.True(EngineHost.RunUntil(() => room.msgInfoQueue.Any(m => m.type == 18), 5));
            MsgInfo[] got = room.msgInfoQueue.ToArray();
            Assert.Equal(new[] { 1, 6, 18 }, got.Select(m => m.type).ToArray());
            Assert.Equal(new long[] { g2.uid, 1, 2, 7 }, new long[] { got[0].posMsgData.uid, got[0].posMsgData.pos, got[0].posMsgData.dir, got[0].posMsgData.time });
            Assert.Equal(g2.uid, got[1].userDelData.uid);
            Assert.Equal(1, got[2].gameResultData.win);
        }
        finally
        {
            // Listeners are removed before Quit.
            room.RemoveEventListen();
            room.Quit();
        }
    }

    [Fact]
    public void DownloadedSettingsNameTheLoginServerOfThisProcess()
    {
        using Servers servers = StartServers();
        bool? done = null;
        // The callback records the download's outcome; it is cleared in finally so later downloads
        // do not call it.
        SettingConf.DownFeedBack = ok => done = ok;
        Host host = new GameObject("InitLoad").AddComponent<Host>();
        try
        {
            // as InitLoad.Start does, on this process's web server
            host.StartCoroutine(SettingConf.DownXml("g_Setting.xml", "http://127.0.0.1:" + servers.WebPort + "/Set/"));
            Assert.True(EngineHost.RunUntil(() => done != null, 5));

            Assert.True(done);
            Assert.Equal(new object[] { "127.0.0.1", servers.LoginPort }, new object[] { SettingConf.IP, SettingConf.Port });
        }
        finally { SettingConf.DownFeedBack = null; }
    }
}
