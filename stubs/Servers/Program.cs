// Stand-in for the game's servers (not the real servers): the command line that starts the four of
// them until Ctrl+C.
//   Servers [--web N] [--login N] [--main N] [--game N] [--data DIR] [--version V] [--pvp-closed]
// Ports default to the code's (web 9988, login as g_Setting.xml names it, main 9933, game 9943);
// DIR is the data folder (default: found by walking up); V the client version the
// main server reports (default the client's own, 2.2.1); --pvp-closed: PVP not open.
using System;
using System.Threading;

namespace StandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            ServerOptions o = new ServerOptions();
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                int port;
                bool isPort = int.TryParse(value, out port);
                switch (args[i])
                {
                    case "--web" when isPort: o.WebPort = port; i++; break;
                    case "--login" when isPort: o.LoginPort = port; i++; break;
                    case "--main" when isPort: o.MainPort = port; i++; break;
                    case "--game" when isPort: o.GamePort = port; i++; break;
                    case "--data" when value != null: o.DataDir = value; i++; break;
                    case "--version" when value != null: o.Version = value; i++; break;
                    case "--pvp-closed": o.PvpOpen = false; break;
                    default:
                        Console.Error.WriteLine("usage: Servers [--web N] [--login N] [--main N] [--game N] [--data DIR] [--version V] [--pvp-closed]");
                        return 2;
                }
            }
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            Servers servers;
            try
            {
                servers = Servers.Start(o);
            }
            catch (Exception e) when (e is System.Net.Sockets.SocketException || e is System.IO.IOException)
            {
                Console.Error.WriteLine("Servers: " + e.Message);
                return 1;
            }
            using (servers)
                stop.WaitOne();
            return 0;
        }
    }
}
