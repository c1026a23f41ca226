// Stand-in for the Unity engine's runtime services (not the real engine): Time (driven by EngineHost.Frame),
// Debug (to standard output), Application (scene loads through EngineHost.LoadScene, Quit, platform),
// PlayerPrefs (a file under persistentDataPath), Resources/TextAsset (files under EngineHost.ResourcesDir,
// else EngineHost.LoadPrefab), Screen, Handheld, UnityException and the script attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; } = 0.02f;
        public static float time { get { return (float)EngineHost.now; } }
        /// <summary>
        /// This stub returns the simulated EngineHost clock, the same value as Time.time. Unity
        /// reports real elapsed time, which keeps running when game time is paused or scaled.
        /// </summary>
        public static float realtimeSinceStartup { get { return (float)EngineHost.now; } }
    }

    public static class Debug
    {
        static string Text(object m) { return m == null ? "Null" : m.ToString(); }
        public static void Log(object message) { Console.WriteLine(Text(message)); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + Text(message)); }
        public static void LogError(object message) { Console.WriteLine("Error: " + Text(message)); }
        internal static void LogException(Exception e) { Console.WriteLine("Exception: " + e); }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
    }

    public static class Application
    {
        public static RuntimePlatform platform { get { return EngineHost.Platform; } }
        /// <summary>
        /// This is always false in this stub, as in a built player. Unity returns true when running
        /// inside the editor.
        /// </summary>
        public static bool isEditor { get { return false; } }
                /// <summary>
                /// Unity uses a per-application folder chosen by the platform. This stub uses
                /// GAME_DATA or a shared temp folder instead, and creates the folder on each read.
                /// </summary>
                public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("GAME_DATA");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Path.GetTempPath(), "game-data");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static void LoadLevel(string name) { LoadLevelAsync(name); }
        public static AsyncOperation LoadLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation();
            EngineHost.pendingLoads.Add(new KeyValuePair<string, AsyncOperation>(name, op));
            return op;
        }
        public static void Quit()
        {
            EngineHost.QuitRequested = true;
            if (EngineHost.quitSent) return;
            EngineHost.quitSent = true;
            foreach (MonoBehaviour mb in EngineHost.behaviours.ToArray())
                if (!mb.destroyed && mb.awoken) Messages.Call(mb, "OnApplicationQuit");
        }
        /// <summary>
        /// This stub only prints the URL. Unity opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        internal static void Reload() { values = null; }
        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (System.IO.File.Exists(File))
                    foreach (string line in System.IO.File.ReadAllLines(File))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0) values[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                    }
                return values;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length) { c = s[++i]; c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c; }
                b.Append(c);
            }
            return b.ToString();
        }
        /// <summary>
        /// Each set rewrites the whole file at once. Unity keeps changes in memory until
        /// PlayerPrefs.Save or quit.
        /// </summary>
        static void Set(string key, string value)
        {
            Values[key] = value;
            StringBuilder b = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in values) b.Append(Escape(kv.Key)).Append('\t').Append(Escape(kv.Value)).Append('\n');
            System.IO.File.WriteAllText(File, b.ToString());
        }

        /// <summary>
        /// Values are stored untyped as strings, so GetInt reads a key that was saved by SetString
        /// if its text parses as an integer. Unity keeps the type and returns the default in that
        /// case.
        /// </summary>
        public static int GetInt(string key, int defaultValue) { string v; int i; return Values.TryGetValue(key, out v) && int.TryParse(v, out i) ? i : defaultValue; }
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static float GetFloat(string key, float defaultValue = 0f) { string v; float f; return Values.TryGetValue(key, out v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f) ? f : defaultValue; }
        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
        public static string GetString(string key, string defaultValue) { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this(new byte[0]) { }
        public TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return Utf8(m_Bytes); } }
        public override string ToString() { return text; }

        // UTF-8 without a leading byte-order mark
        internal static string Utf8(byte[] b)
        {
            if (b == null) return "";
            int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
            return Encoding.UTF8.GetString(b, skip, b.Length - skip);
        }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            foreach (string ext in new[] { ".xml", ".txt", ".bytes" })
            {
                string f = Path.Combine(EngineHost.ResourcesDir ?? "", path + ext);
                if (File.Exists(f)) return new TextAsset(File.ReadAllBytes(f)) { name = Path.GetFileName(path) };
            }
            return EngineHost.LoadPrefab == null ? null : EngineHost.LoadPrefab(path);
        }
    }

    public static class Screen
    {
        /// <summary>
        /// These are settable fixed values in this stub. Unity's Screen.width and Screen.height are
        /// read-only and report the real window size.
        /// </summary>
        public static int width { get; set; } = 960;
        public static int height { get; set; } = 640;
    }

    public static class SystemInfo
    {
        /// <summary>
        /// This stub returns the machine name, which is shared by every user of that machine. Unity
        /// returns a device-specific identifier.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
    }

    public static class Handheld
    {
        /// <summary>
        /// This stub does nothing. Unity vibrates a handheld device.
        /// </summary>
        public static void Vibrate() { }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }

    public sealed class HideInInspector : Attribute { }
    public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0, m_Type1, m_Type2;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; m_Type2 = requiredComponent3; }
    }
}
