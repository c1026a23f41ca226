using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using com.nz.sfs;
using com.obsarix.proto;
using UnityEngine;
using Xunit;

// The Login scene's main-server steps, against a peer on 127.0.0.1 playing the main server's side.
[Collection("Network")]
public class LoginTests
{
    [Fact]
    public void BaseInfoReplyUnderItsMsgTypeCodeAsksForEquipment()
    {
        EngineHost.Reset();
        var peer = new TcpListener(IPAddress.Loopback, 0);
        peer.Start();
        var received = new ConcurrentQueue<string>();
        var accepted = peer.AcceptTcpClientAsync();
        try
        {
            ServerGlobal.MainServerIP = "127.0.0.1";
            ServerGlobal.MainServerPort = ((IPEndPoint)peer.LocalEndpoint).Port;
            // Left inactive: Login.Awake sends a Login scene not entered through loading back there.
            GameObject go = new GameObject("Login");
            go.SetActive(false);
            Login login = go.AddComponent<Login>();
            // What the login server's reply leads to: listen to the main server and connect to it.
            typeof(Login).GetMethod("ConnectMainServer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);

            Assert.True(EngineHost.RunUntil(() => accepted.IsCompleted, 5));
            NetworkStream s = accepted.Result.GetStream();
            Task.Run(() =>
            {
                string cmd;
                byte[] body;
                while (Frame.Read(s, out cmd, out body)) received.Enqueue(cmd);
            });
            var baseInfo = new BaseInfoResp();
            baseInfo.version = "2.2.1";
            byte[] frame = Frame.Pack(MsgType.BASE_INFO.ToString(), ProtobufUtility.GetByteFromProtoBuf(baseInfo));
            s.Write(frame, 0, frame.Length);

            Assert.True(EngineHost.RunUntil(() => received.Contains(ProtoType.GET_EQUIP.ToString()), 5));
        }
        finally
        {
            peer.Stop();
            MainSeverCOM.getInstance().quit();
        }
    }
}
