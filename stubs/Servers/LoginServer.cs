// Stand-in for the game's login server (not the real server): UDP on 127.0.0.1. A datagram
// "type\nname\npwd" from com.nz.UDPSocket gets back "type:127.0.0.1:<main port>:token[:userid]",
// naming the main server of this process, or "err" for a login it refuses (an empty name or user
// id, an unknown type). The platform types carry their user id in the name: "360" the id itself,
// "dangle" mid_token, "91" uin_session_name; the user id becomes the account name (Login.cs sets
// Global.Name from it), and the token is what the main and game servers then accept for it.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIn
{
    class LoginServer : IDisposable
    {
        readonly World world;
        readonly UdpClient udp;
        volatile bool stopped;

        public int Port { get; private set; }

        public LoginServer(World world, int port)
        {
            this.world = world;
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            Thread t = new Thread(Run);
            t.IsBackground = true;
            t.Start();
        }

        void Run()
        {
            while (!stopped)
            {
                IPEndPoint from = null;
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    if (stopped) return;
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (stopped) return;
                string request = Encoding.UTF8.GetString(data);
                string reply;
                lock (world) reply = Answer(request);
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                try
                {
                    udp.Send(bytes, bytes.Length, from);
                }
                catch (Exception)
                {
                }
                Log.Line("login", request.Replace('\n', ' ') + " -> " + reply);
            }
        }

        string Answer(string request)
        {
            string[] f = request.Split('\n');
            string type = f[0];
            string name = f.Length > 1 ? f[1] : string.Empty;
            string userid;
            switch (type)
            {
                case "0":
                case "360":
                    userid = name;
                    break;
                case "dangle":
                case "91":
                    userid = name.Split('_')[0];
                    break;
                default:
                    return "err:unknown login type";
            }
            if (userid.Length == 0 || userid.IndexOf(':') >= 0) return "err:no user";

            string token = Guid.NewGuid().ToString("N").Substring(0, 16);
            world.Tokens[userid] = token;
            string reply = type + ":" + World.HOST + ":" + world.MainPort + ":" + token;
            return type == "0" ? reply : reply + ":" + userid;
        }

        public void Dispose()
        {
            stopped = true;
            udp.Close();
        }
    }
}
