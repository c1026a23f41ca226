using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.nz;
using com.nz.sfs;
using com.obsarix.proto;
using Sfs2X.Entities.Data;
using Xunit;

// The network layer against a small peer on 127.0.0.1 playing the server's side of the wire.
// (Written against MainServer/GameServer/UDPSocket directly while 004 is out of the build.)
[CollectionDefinition("Network", DisableParallelization = true)]
public class NetworkCollection { }

[Collection("Network")]
public class NetworkTests
{
    static void Pump(Action update, Func<bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(5);
        while (!done() && DateTime.UtcNow < end) { update(); Thread.Sleep(5); }
        Assert.True(done(), "timed out");
    }

    static void Write(NetworkStream s, string cmd, byte[] body)
    {
        byte[] f = Frame.Pack(cmd, body);
        s.Write(f, 0, f.Length);
    }

    static byte[] Read(NetworkStream s, string expectCmd)
    {
        string cmd;
        byte[] body;
        Assert.True(Frame.Read(s, out cmd, out body));
        Assert.Equal(expectCmd, cmd);
        return body;
    }

    static List<T> Listen<T>(out EventManager.EventDelegate<T> h) where T : com.nz.EventArgs
    {
        var list = new List<T>();
        h = e => list.Add(e);
        EventManager.Instance.AddListener(h);
        return list;
    }

    [Fact]
    public void LoginServerReplyIsRaisedAsCmd3()
    {
        using var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        peer.Client.ReceiveTimeout = 5000;
        int port = ((IPEndPoint)peer.Client.LocalEndPoint).Port;
        var events = Listen<ServerEventArgs>(out var h);
        var sock = new UDPSocket("127.0.0.1", port);
        try
        {
            sock.connect("0", "p1", "pw");
            IPEndPoint from = null;
            Assert.Equal("0\np1\npw", Encoding.UTF8.GetString(peer.Receive(ref from)));
            byte[] reply = Encoding.UTF8.GetBytes("0:127.0.0.1:9933:tok");
            peer.Send(reply, reply.Length, from);

            Pump(sock.Update, () => events.Count >= 2);
            Assert.Equal(ServerEventArgs.Event.CONNECT, events[0].cmd);
            Assert.Equal(3, events[1].cmd);
            Assert.Equal("0:127.0.0.1:9933:tok", events[1].data);
        }
        finally { EventManager.Instance.RemoveListener(h); sock.Closed(); }
    }

    [Fact]
    public void MainServerLogsInAndAnswersRequestWithReplyClass()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var events = Listen<MServerEventArgs>(out var h);
        var server = new MainServer("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        try
        {
            server.Start();
            using var peer = listener.AcceptTcpClient();
            peer.ReceiveTimeout = 5000;
            var s = peer.GetStream();
            Pump(server.Update, () => events.Count >= 1);
            Assert.Equal(MsgType.CONNECTION, events[0].cmd);

            server.login("p1", "tok");
            // the wire frame as CONVENTIONS.md gives it: [int32 big-endian N][k][command][body]
            byte[] raw = new byte[12];
            for (int n = 0; n < raw.Length; ) n += s.Read(raw, n, raw.Length - n);
            Assert.Equal(new byte[] { 0, 0, 0, 8, 1, (byte)'1' }, raw[..6]);
            Assert.Equal("p1\ntok", Encoding.UTF8.GetString(raw, 6, 6));
            Write(s, "1", Encoding.UTF8.GetBytes("u7\nat9"));
            Write(s, "6", new byte[0]);

            server.getFriends(123456789012L, 0, 9);
            var req = ProtobufUtility.DeserializeProtobuf<GetFriendReq>(Read(s, "9"));
            Assert.Equal(new long[] { 123456789012L, 0, 9 }, new long[] { req.rid, req.startNum, req.endNum });
            var resp = new GetFriendResp { totalNum = 1 };
            resp.users.Add(new FriendInfo { rid = 5, name = "f" });
            Write(s, "19", ProtobufUtility.GetByteFromProtoBuf(resp));

            Pump(server.Update, () => events.Count >= 4);
            Assert.Equal(new byte[] { 3, 1, 6, 19 }, events.ConvertAll(e => e.cmd).ToArray());
            var login = (SFSObject)events[1].data;
            Assert.Equal("u7", login.GetUtfString("uid"));
            Assert.Equal("at9", login.GetUtfString("access_token"));
            Assert.True(server.isLogin);
            Assert.Equal("f", ((GetFriendResp)events[3].data).users[0].name);
        }
        finally { EventManager.Instance.RemoveListener(h); server.quit(); listener.Stop(); }
    }

    [Fact]
    public void GameServerRaisesGameInfoAndOneEventPerMsgInfo()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var events = Listen<GServerEventArgs>(out var h);
        var server = new GameServer("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        try
        {
            server.Start();
            using var peer = listener.AcceptTcpClient();
            peer.ReceiveTimeout = 5000;
            var s = peer.GetStream();
            Pump(server.Update, () => events.Count >= 1);

            server.login("p1", "tok", "room001");
            Assert.Equal("p1\ntok\nroom001", Encoding.UTF8.GetString(Read(s, "J")));
            Write(s, "1", new byte[0]);
            Write(s, "6", Encoding.UTF8.GetBytes("0"));
            Write(s, "56", new byte[0]);
            var info = new GameInfo1Msg { uid = 3, team = 2, mapID = "m1", roomCreateTime = 1700000000123L };
            info.nodes.Add(new NodeInfo { nodeId = 12, life = 3 });
            Write(s, "50", ProtobufUtility.GetByteFromProtoBuf(new GetGameInfoResp { type = 1, msg1 = info }));
            var msgs = new GameMsgResp { num = 2 };
            msgs.msgs.Add(new MsgInfo { type = 1, posMsgData = new SetPosMsg { uid = 3, pos = 45 } });
            msgs.msgs.Add(new MsgInfo { type = 18, gameResultData = new GameResultMsg { win = 1 } });
            Write(s, "51", ProtobufUtility.GetByteFromProtoBuf(msgs));

            server.setUserPos(46, 987654321012L, 3);
            var pos = ProtobufUtility.DeserializeProtobuf<SetUserPosReq>(Read(s, "P"));
            Assert.Equal(new long[] { 46, 987654321012L, 3 }, new long[] { pos.pos, pos.time, pos.dir });

            Pump(server.Update, () => events.Count >= 7);
            Assert.Equal(new byte[] { 3, 1, 6, 56, 50, 51, 51 }, events.ConvertAll(e => e.cmd).ToArray());
            Assert.Equal(0, (int)events[2].data);
            var g = (GameInfo)events[4].data;
            Assert.Equal(2, g.mainUserTeam);
            Assert.Equal(1700000000123L, g.roomTime);
            Assert.Equal(12, g.nodes[0].nodeId);
            Assert.Equal(45, ((MsgInfo)events[5].data).posMsgData.pos);
            Assert.Equal(1, ((MsgInfo)events[6].data).gameResultData.win);
        }
        finally { EventManager.Instance.RemoveListener(h); server.quit(); listener.Stop(); }
    }

    [Fact]
    public void RefusedConnectionIsRaisedAsConnectionLost()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var events = Listen<MServerEventArgs>(out var h);
        var server = new MainServer("127.0.0.1", port);
        try
        {
            server.Start();
            Pump(server.Update, () => events.Count >= 1);
            Assert.Equal(MsgType.CONNECTION_LOST, events[0].cmd);
        }
        finally { EventManager.Instance.RemoveListener(h); server.quit(); }
    }
}
