using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using com.nz;
using com.nz.sfs;
using com.obsarix.proto;
using UnityEngine;
using Xunit;

// The network layer as the screens use it: LoginSeverCOM, ServerMng/ServerSend over MainSeverCOM,
// GameRoomCommunication over GameServerCOM, pumped by the COM components' FixedUpdate on the engine
// stand-in, against a small peer on 127.0.0.1 playing the server's side of the wire.
[CollectionDefinition("Network", DisableParallelization = true)]
public class NetworkCollection { }

// What runs GameRoomCommunication's coroutines, as GameFunction does in SceneMain.
public class MatchHost : MonoBehaviour { }

[Collection("Network")]
public class NetworkTests
{
    public NetworkTests() { EngineHost.Reset(); }

    // A server on 127.0.0.1: takes one client, keeps the last body of each request command and
    // writes back the frames answer gives for it.
    sealed class Peer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads it back once the listener has
        /// started.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        TcpClient client;
        /// <summary>
        /// Keyed by command string, so a command sent twice keeps only its latest body.
        /// </summary>
        public readonly ConcurrentDictionary<string, byte[]> Got = new ConcurrentDictionary<string, byte[]>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>
        /// The answer may return an empty array, meaning that command gets no reply.
        /// </summary>
        public Peer(Func<string, byte[], byte[][]> answer)
        {
            listener.Start();
            // Accepting on a background task lets the constructor return before the client
            // connects; only the first client is ever served.
            Task.Run(() =>
            {
                client = listener.AcceptTcpClient();
                NetworkStream s = client.GetStream();
                string cmd;
                byte[] body;
                // The loop ends when Frame.Read returns false, such as when the stream closes.
                while (Frame.Read(s, out cmd, out body))
                {
                    Got[cmd] = body;
                    foreach (byte[] f in answer(cmd, body)) s.Write(f, 0, f.Length);
                }
            });
        }

        /// <summary>
        /// The client is still null if no connection was accepted.
        /// </summary>
        public void Dispose() { listener.Stop(); if (client != null) client.Close(); }
    }

    static byte[] Reply(string cmd, object body = null)
    {
        // A byte[] body is framed as it is, null gives a frame with no body, and anything else is
        // serialized as protobuf; so Reply("6") sends an empty frame while Reply("1", Text(...))
        // sends raw text.
        return Frame.Pack(cmd, body as byte[] ?? (body == null ? null : ProtobufUtility.GetByteFromProtoBuf(body)));
    }

    static byte[] Text(string s) { return Encoding.UTF8.GetBytes(s); }

    /// <summary>
    /// Binds and then releases a port, so a connection to it should be refused.
    /// </summary>
    static int ClosedPort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    // GameFunction's way into a match: connect, log in to the room, wait for the GameInfo.
    static IEnumerator EnterRoom(MonoBehaviour host, GameRoomCommunication room)
    {
        // Each step waits for the nested coroutine to finish, so login starts only once connected
        // and the game info request only after login.
        yield return host.StartCoroutine(room.Communication());
        yield return host.StartCoroutine(room.Login("p1", "tok", "room001"));
        yield return host.StartCoroutine(room.GetGameInfo());
    }

    [Fact]
    public void LoginServerReplyReachesTheListenerAsCmd3()
    {
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        // Makes the Receive below throw rather than hang if the client never sends.
        udp.Client.ReceiveTimeout = 5000;
        Task<string> request = Task.Run(() =>
        {
            IPEndPoint from = null;
            string text = Encoding.UTF8.GetString(udp.Receive(ref from));
            // The listener gets this text unchanged as the data of its second event, as asserted
            // below.
            byte[] reply = Text("0:127.0.0.1:9933:tok");
            udp.Send(reply, reply.Length, from);
            return text;
        });
        var events = new List<ServerEventArgs>();
        EventManager.EventDelegate<ServerEventArgs> h = e => events.Add(e);
        // as Login.LoginUid does
        LoginSeverCOM.getInstance().InitServer();
        LoginSeverCOM.getInstance().AddEventListen(h);
        try
        {
            LoginSeverCOM.getInstance().login("p1", "pw", "127.0.0.1", ((IPEndPoint)udp.Client.LocalEndPoint).Port);

            // Two events are expected: CONNECT, then command 3 carrying the reply.
            Assert.True(EngineHost.RunUntil(() => events.Count >= 2, 5));
            Assert.Equal("0\np1\npw", request.Result);
            Assert.Equal(new byte[] { ServerEventArgs.Event.CONNECT, 3 }, events.Select(e => e.cmd).ToArray());
            Assert.Equal("0:127.0.0.1:9933:tok", events[1].data);
        }
        finally
        {
            // The singleton outlives the test, so the handler is removed before disconnecting.
            LoginSeverCOM.getInstance().RemoveEventListen(h);
            LoginSeverCOM.getInstance().DisConnect();
        }
    }

    [Fact]
    public void ServerSendRequestIsAnsweredToTheScreenHandlerWithItsReplyClass()
    {
        using var peer = new Peer((cmd, body) =>
        {
            // The login command gets two frames back, which the client raises as LOGIN and
            // ROOM_JOIN; commands other than GET_TEAMS get no reply.
            if (cmd == "1") return new[] { Reply("1", Text("u7\nat9")), Reply("6") };
            if (cmd != ProtoType.GET_TEAMS.ToString()) return new byte[0][];
            var teams = new GetTeamResq { totalNum = 1 };
            teams.teams.Add(new TeamInfo { tid = 5, name = "red" });
            // The request arrives under ProtoType.GET_TEAMS, but the reply goes back under
            // MsgType.GET_TEAMS.
            return new[] { Reply(MsgType.GET_TEAMS.ToString(), teams) };
        });
        var events = new List<MServerEventArgs>();
        // as Login.ConnectMainServer and TeamDlg do: the screen's handler first, then the address
        GameObject screen = new GameObject("TeamDlg");
        // Registering the handler before InitServer ensures the CONNECTION event is not missed.
        ServerMng.instance.Add(screen, e => events.Add(e));
        ServerMng.Send.InitServer("127.0.0.1", peer.Port);
        try
        {
            // Counts build up: 1 after connecting, 3 after login adds LOGIN and ROOM_JOIN, 4 after
            // the team reply.
            Assert.True(EngineHost.RunUntil(() => events.Count >= 1, 5));
            ServerMng.Send.login("p1", "tok");
            Assert.True(EngineHost.RunUntil(() => events.Count >= 3, 5));
            ServerMng.Send.getTeams(2, 6);
            Assert.True(EngineHost.RunUntil(() => events.Count >= 4, 5));

            Assert.Equal(new[] { MsgType.CONNECTION, MsgType.LOGIN, MsgType.ROOM_JOIN, MsgType.GET_TEAMS }, events.Select(e => e.cmd).ToArray());
            Assert.Equal("p1\ntok", Encoding.UTF8.GetString(peer.Got["1"]));
            Assert.True(MainSeverCOM.getInstance().server.isLogin);
            var req = ProtobufUtility.DeserializeProtobuf<GetTeamReq>(peer.Got[ProtoType.GET_TEAMS.ToString()]);
            // The request carries the two numbers given to getTeams(2, 6).
            Assert.Equal(new[] { 2, 6 }, new[] { req.startNum, req.endNum });
            // The handler's data arrives already deserialized as the reply class.
            Assert.Equal("red", ((GetTeamResq)events[3].data).teams[0].name);
        }
        finally { Application.Quit(); }   // ServerMng's way out: stops listening, closes the server
    }

    [Fact]
    public void GameMsgRespArrivesAsOneMsgInfoEachInTheRoomQueue()
    {
        using var peer = new Peer((cmd, body) =>
        {
            switch (cmd)
            {
            case "J": return new[] { Reply("1"), Reply("6", Text("0")), Reply("56") };
            case "G": return new[] { Reply("50", new GetGameInfoResp { type = 1, msg1 = new GameInfo1Msg { uid = 3, team = 2, mapID = "m1" } }) };
            case "P":
                // relays the move to the room, then ends the match
                var move = ProtobufUtility.DeserializeProtobuf<SetUserPosReq>(body);
                var msgs = new GameMsgResp { num = 2 };
                // Echoes the request's pos, dir and time, so the check below tests the round trip;
                // a time of 987654321012 lies outside int range.
                msgs.msgs.Add(new MsgInfo { type = 1, posMsgData = new SetPosMsg { uid = 3, pos = move.pos, dir = move.dir, time = move.time } });
                msgs.msgs.Add(new MsgInfo { type = 18, gameResultData = new GameResultMsg { win = 1 } });
                return new[] { Reply("51", msgs) };
            default: return new byte[0][];
            }
        });
        // These statics are set before the room is created and connects.
        Global.GameServerIP = "127.0.0.1";
        Global.GameServerPort = peer.Port;
        var room = new GameRoomCommunication();
        // A MonoBehaviour is needed to run the room's coroutines.
        MatchHost host = new GameObject("GameFunction").AddComponent<MatchHost>();
        try
        {
            host.StartCoroutine(EnterRoom(host, room));
            Assert.True(EngineHost.RunUntil(() => room.gameInfo != null, 5));
            // mainUserTeam comes from msg1.team, which the peer set to 2.
            Assert.Equal(2, room.gameInfo.mainUserTeam);
            Assert.True(room.isReady);

            // Arguments are pos 46, time 987654321012, dir 3, matching the fields checked below.
            room.SetUserPos(46, 987654321012L, 3);
            // One GameMsgResp with num 2 yields two separate entries in the queue.
            Assert.True(EngineHost.RunUntil(() => room.msgInfoQueue.Count >= 2, 5));
            MsgInfo[] got = room.msgInfoQueue.ToArray();
            Assert.Equal(new[] { 46L, 3, 987654321012L }, new[] { got[0].posMsgData.pos, got[0].posMsgData.dir, got[0].posMsgData.time });
            Assert.Equal(1, got[1].gameResultData.win);
        }
        finally
        {
            room.RemoveEventListen();
            room.Quit();
        }
    }

    [Fact]
    public void RefusedConnectionIsEvent4AndEndsTheRoomWait()
    {
        Global.GameServerIP = "127.0.0.1";
        // Nothing listens here, so the connection is refused.
        Global.GameServerPort = ClosedPort();
        var room = new GameRoomCommunication();
        MatchHost host = new GameObject("GameFunction").AddComponent<MatchHost>();
        try
        {
            host.StartCoroutine(room.Communication());
            // well before Communication's own 10 s timeout
            Assert.True(EngineHost.RunUntil(() => room.isError, 5));
            // A refused connection leaves isConn false and queues exactly one tip.
            Assert.False(room.isConn);
            Assert.Equal(new[] { "链接失败" }, room.tipsQueue.ToArray());
        }
        finally
        {
            // The listeners are removed before Quit, as in the test above.
            room.RemoveEventListen();
            room.Quit();
        }
    }
}
