// Stand-in for the game's four servers (not the real servers): Servers.Start starts the web, login,
// main and game servers on 127.0.0.1 in this process, sharing one in-memory World, and gives back
// the ports they listen on. Dispose stops them. Each request served prints one line to stdout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandIn
{
    /// <summary>
    /// Where the servers listen and where their data is. A port of 0 takes any free port.
    /// </summary>
    public class ServerOptions
    {
        // the code's http://config.example:9988/Set/ URLs
        public int WebPort = 9988;
        // -1: the Port that Resources/g_Setting.xml names (the login server the game is told of)
        public int LoginPort = -1;
        public int MainPort = com.nz.sfs.Setting.PORT_M;
        public int GamePort = com.nz.sfs.Setting.PORT_G;
        // the data folder (Resources, boomXml); null: the parent of GAME_RESOURCES if set, else found by
        // walking up from the program and the current directory
        public string DataDir;
        // the client version the main server reports in base info (Login.UpdateNewVer): a newer
        // patch is offered, a newer minor or major forced
        public string Version = Lobby.VERSION;
        // PVP open (the main server's PvpOpenFlagResp); Servers.PvpOpen switches it while running
        public bool PvpOpen = true;
    }

    public sealed class Servers : IDisposable
    {
        public int WebPort { get; private set; }
        public int LoginPort { get; private set; }
        public int MainPort { get; private set; }
        public int GamePort { get; private set; }
        // the operator's switch that opens PVP (ServerOptions.PvpOpen)
        public bool PvpOpen { get { lock (world) return world.PvpOpen; } set { lock (world) world.PvpOpen = value; } }

        WebServer web;
        LoginServer login;
        Lobby main;
        Rooms game;
        World world;

        Servers() { }

        public static Servers Start(ServerOptions options = null)
        {
            if (options == null) options = new ServerOptions();
            GameData data = GameData.Load(options.DataDir ?? FindDataDir());
            World world = new World(data);
            Servers s = new Servers { world = world };
            try
            {
                s.login = new LoginServer(world, options.LoginPort < 0 ? data.SettingLoginPort : options.LoginPort);
                s.main = new Lobby(world, options.MainPort);
                s.game = new Rooms(world, options.GamePort);
                s.web = new WebServer(world, options.WebPort);
            }
            catch
            {
                s.Dispose();
                throw;
            }
            s.LoginPort = world.LoginPort = s.login.Port;
            s.MainPort = world.MainPort = s.main.Port;
            s.GamePort = world.GamePort = s.game.Port;
            s.WebPort = world.WebPort = s.web.Port;
            world.Game = s.game;
            world.Version = options.Version;
            world.PvpOpen = options.PvpOpen;
            Log.Line("servers", "web " + s.WebPort + ", login " + s.LoginPort + " (udp), main " + s.MainPort + ", game " + s.GamePort + " on 127.0.0.1; data " + data.Dir);
            return s;
        }

        public void Dispose()
        {
            if (web != null) web.Dispose();
            if (login != null) login.Dispose();
            if (main != null) main.Dispose();
            if (game != null) game.Dispose();
        }

        static string FindDataDir()
        {
            // the engine stand-in's setting for the TextAssets folder, data/Resources
            string resources = Environment.GetEnvironmentVariable("GAME_RESOURCES");
            if (!string.IsNullOrEmpty(resources)) return Path.GetDirectoryName(Path.GetFullPath(resources).TrimEnd('/', '\\'));
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "data", "boomXml")))
                        return Path.Combine(d.FullName, "data");
            throw new DirectoryNotFoundException("data not found; give --data");
        }
    }

    static class Log
    {
        static readonly object m_Lock = new object();

        public static void Line(string server, string text)
        {
            lock (m_Lock) Console.WriteLine("[" + server + "] " + text);
        }
    }

    /// <summary>
    /// One client of a TCP server, read on its own thread; Send may be called from any thread.
    /// </summary>
    class Peer
    {
        public readonly TcpClient Client;
        public readonly NetworkStream Stream;
        // the main server's Account, the game server's Fighter
        public object State;

        public Peer(TcpClient client)
        {
            Client = client;
            Stream = client.GetStream();
        }

        public void Send(string cmd, byte[] body)
        {
            byte[] frame = com.nz.sfs.Frame.Pack(cmd, body);
            try
            {
                lock (this) Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                // the reading thread sees the closed connection
            }
        }

        public void Send(byte code, object reply)
        {
            Send(code.ToString(), ProtobufUtility.GetByteFromProtoBuf(reply));
        }

        public void Close()
        {
            Client.Close();
        }
    }

    /// <summary>
    /// A TCP listener on 127.0.0.1: a thread accepts, and each client is served on a thread of its own.
    /// </summary>
    abstract class Listener : IDisposable
    {
        protected readonly World world;
        readonly TcpListener listener;
        protected volatile bool stopped;

        public int Port { get; private set; }

        protected Listener(World world, int port)
        {
            this.world = world;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread t = new Thread(Accept);
            t.IsBackground = true;
            t.Start();
        }

        void Accept()
        {
            while (!stopped)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        protected abstract void Serve(TcpClient client);

        public virtual void Dispose()
        {
            stopped = true;
            listener.Stop();
        }
    }

    /// <summary>
    /// A TCP server on 127.0.0.1 speaking com.nz.sfs.Frame: each client's frames are read on its own
    /// thread and handed to OnFrame under the World lock.
    /// </summary>
    abstract class TcpService : Listener
    {
        readonly List<Peer> peers = new List<Peer>();

        protected TcpService(World world, int port) : base(world, port)
        {
        }

        protected override void Serve(TcpClient client)
        {
            client.NoDelay = true;
            Peer peer = new Peer(client);
            lock (peers) peers.Add(peer);
            Read(peer);
        }

        void Read(Peer peer)
        {
            try
            {
                string cmd;
                byte[] body;
                while (!stopped && com.nz.sfs.Frame.Read(peer.Stream, out cmd, out body))
                {
                    try
                    {
                        lock (world) OnFrame(peer, cmd, body);
                    }
                    catch (Exception e)
                    {
                        // a request the server cannot read is reported and dropped
                        Log.Line(Name, "request " + cmd + " failed: " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                if (!stopped && !(e is IOException) && !(e is ObjectDisposedException)) Log.Line(Name, "error: " + e);
            }
            lock (peers) peers.Remove(peer);
            peer.Close();
            if (!stopped) lock (world) OnClose(peer);
        }

        protected abstract string Name { get; }

        protected abstract void OnFrame(Peer peer, string cmd, byte[] body);

        protected abstract void OnClose(Peer peer);

        public override void Dispose()
        {
            base.Dispose();
            lock (peers)
            {
                foreach (Peer p in peers) p.Close();
                peers.Clear();
            }
        }
    }
}
