// Stand-in for the Unity engine's WWW and Ping (not the real engine): WWW fetches over real HTTP with
// HttpClient, in the background, the URL's host passed through Hosts.Resolve (an address there may carry
// a port); file:// URLs read the file. Ping completes on the next frame with time 0.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool m_Done;
        byte[] m_Bytes;
        string m_Error;

        public WWW(string url)
        {
            this.url = url;
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri)) { Finish(null, "Malformed URL: " + url); return; }
            if (uri.IsFile)
            {
                try { Finish(File.ReadAllBytes(uri.LocalPath), null); }
                catch (Exception e) { Finish(null, e.Message); }
                return;
            }
            UriBuilder b = new UriBuilder(uri);
            string addr = Hosts.Resolve(uri.Host);
            int colon = addr.LastIndexOf(':');
            if (colon > 0 && addr.IndexOf(':') == colon) { b.Port = int.Parse(addr.Substring(colon + 1)); addr = addr.Substring(0, colon); }
            b.Host = addr;
            Task.Run(() => Fetch(b.Uri));
        }

        async Task Fetch(Uri uri)
        {
            try
            {
                using (HttpResponseMessage r = await http.GetAsync(uri))
                {
                    byte[] body = await r.Content.ReadAsByteArrayAsync();
                    Finish(body, r.IsSuccessStatusCode ? null : (int)r.StatusCode + " " + r.ReasonPhrase);
                }
            }
            catch (Exception e) { Finish(null, e.Message); }
        }

        void Finish(byte[] body, string error) { m_Bytes = body ?? new byte[0]; m_Error = error; m_Done = true; }

        public string url { get; private set; }
        public bool isDone { get { return m_Done; } }
        /// <summary>
        /// Progress only ever reads 0 or 1 here. Unity reports partial download progress.
        /// </summary>
        public float progress { get { return m_Done ? 1f : 0f; } }
        public string error { get { return m_Done ? m_Error : null; } }
        public byte[] bytes { get { return m_Done ? m_Bytes : new byte[0]; } }
        public string text { get { return m_Done ? TextAsset.Utf8(m_Bytes) : ""; } }
        /// <summary>
        /// This stub always returns a new blank 2×2 texture whatever was downloaded. Unity decodes
        /// the image bytes.
        /// </summary>
        public Texture2D texture { get { return new Texture2D(2, 2); } }
        public void Dispose() { }
    }

    public sealed class Ping
    {
        readonly int frame;
        public Ping(string address) { ip = address; frame = EngineHost.frameCount; }
        public string ip { get; private set; }
        public bool isDone { get { return EngineHost.frameCount > frame; } }
        public int time { get { return isDone ? 0 : -1; } }
        public void DestroyPing() { }
    }
}
