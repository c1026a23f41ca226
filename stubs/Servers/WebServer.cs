// Stand-in for the game's config/download web server (not the real server): a minimal HTTP/1.1
// GET server on 127.0.0.1 that serves /Set/<file> from data/Resources and
// /boomXml/<file> from data/boomXml. g_Setting.xml goes out naming this process's
// login server port.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace StandIn
{
    class WebServer : Listener
    {
        public WebServer(World world, int port) : base(world, port)
        {
        }

        protected override void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string request = reader.ReadLine();
                    if (request == null) return;
                    string line;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine())) { }

                    string[] parts = request.Split(' ');
                    string path = parts.Length > 1 ? parts[1] : string.Empty;
                    int query = path.IndexOf('?');
                    if (query >= 0) path = path.Substring(0, query);
                    byte[] body = parts[0] == "GET" ? Find(Uri.UnescapeDataString(path)) : null;
                    int status = body == null ? 404 : 200;
                    if (body == null) body = Encoding.UTF8.GetBytes("not found\n");
                    string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\n"
                        + "Content-Type: " + (status == 200 ? "text/xml" : "text/plain") + "; charset=utf-8\r\n"
                        + "Content-Length: " + body.Length + "\r\n"
                        + "Connection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(body, 0, body.Length);
                    Log.Line("web", request + " -> " + status);
                }
                catch (Exception e)
                {
                    if (!stopped) Log.Line("web", "error: " + e.Message);
                }
            }
        }

        // the file's bytes, or null
        byte[] Find(string path)
        {
            string dir;
            string name;
            if (path.StartsWith("/Set/")) { dir = world.Data.ResourcesDir; name = path.Substring(5); }
            else if (path.StartsWith("/boomXml/")) { dir = world.Data.BoomXmlDir; name = path.Substring(9); }
            else return null;
            if (name.Length == 0 || name.IndexOfAny(new[] { '/', '\\' }) >= 0 || name.StartsWith(".")) return null;
            string file = Path.Combine(dir, name);
            if (!File.Exists(file)) return null;
            if (dir == world.Data.ResourcesDir && name == "g_Setting.xml")
            {
                string text = File.ReadAllText(file, Encoding.UTF8);
                text = new Regex("(<g_item [^>]*\\bPort=\")[0-9]+").Replace(text, "${1}" + world.LoginPort, 1);
                return Encoding.UTF8.GetBytes(text);
            }
            return File.ReadAllBytes(file);
        }
    }
}
