// Stand-in for the engine's player (not the real engine): loads the first scene, "loading", runs
// the player loop in step with the clock, and passes on the player's input typed on standard input,
// one command a line:
//   send <object path> <method> [argument]   GameObject.SendMessage (a click, an NGUI event, a platform callback)
//   type <object path> <text>                the text typed into the UIInput there, or the item
//                                            chosen in the UIPopupList there
//   key <KeyCode> [seconds]                  a key pressed, held for the seconds
//   wait <seconds>                           let the game run
//   show [object path]                       the active objects (all, or the one and those under it),
//                                            with label texts, sprite names and world positions (if
//                                            moved from their parent)
//   quit                                     (also at the end of input)
// Options: --login 91|uid|360|dangle (Global.LoginType; default the code's), --no-guide (the build
// setting Global.m_bForbitNewGuide: no tutorial), --servers (start the stand-in servers in this
// process; GAME_HOSTS then defaults to "*=127.0.0.1"), --scene NAME (another first scene, such as
// the developers' harness ServerTest).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class Player
{
    const float Step = 0.02f;

    static readonly Dictionary<string, Global.Login_Type> Logins = new Dictionary<string, Global.Login_Type>
    {
        { "91", Global.Login_Type.Pt91 },
        { "uid", Global.Login_Type.Uid },
        { "360", Global.Login_Type.Pt360 },
        { "dangle", Global.Login_Type.DangLe },
    };

    public static int Main(string[] args)
    {
        bool servers = false;
        string first = "loading";
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--servers") servers = true;
            else if (args[i] == "--login" && i + 1 < args.Length && Logins.ContainsKey(args[i + 1])) Global.LoginType = Logins[args[++i]];
            else if (args[i] == "--no-guide") Global.getInstance().m_bForbitNewGuide = true;
            else if (args[i] == "--scene" && i + 1 < args.Length) first = args[++i];
            else
            {
                Console.Error.WriteLine("usage: Player [--login 91|uid|360|dangle] [--no-guide] [--servers] [--scene NAME]");
                return 2;
            }
        }
        if (servers)
        {
            if (Environment.GetEnvironmentVariable("GAME_HOSTS") == null)
                Environment.SetEnvironmentVariable("GAME_HOSTS", "*=127.0.0.1");
            StandIn.Servers.Start();
        }
        // The scene table stands in for the scenes; the first scene is "loading".
        Scenes.Install();
        Application.LoadLevel(first);

        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        while (!lines.IsCompleted && !EngineHost.QuitRequested)
        {
            string line;
            if (lines.TryTake(out line)) { if (!Command(line)) break; }
            else EngineHost.Run(Step);   // one frame, kept in step with the clock
        }
        Application.Quit();
        Environment.Exit(0);
        return 0;
    }

    /// <summary>
    /// Runs one typed command; false for quit.
    /// </summary>
    public static bool Command(string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        try
        {
            switch (words[0])
            {
                case "send":
                    Send(Find(words[1]), words[2].Split(new[] { ' ' }, 2));
                    break;
                case "type":
                    GameObject typed = Find(words[1]);
                    if (typed.GetComponent<UIPopupList>() != null) typed.GetComponent<UIPopupList>().value = words.Length > 2 ? words[2] : string.Empty;
                    else typed.GetComponent<UIInput>().value = words.Length > 2 ? words[2] : string.Empty;
                    break;
                case "key":
                    KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), words[1], true);
                    EngineHost.PressKey(key);
                    EngineHost.Run(words.Length > 2 ? float.Parse(words[2]) : Step);
                    EngineHost.ReleaseKey(key);
                    break;
                case "wait":
                    EngineHost.Run(float.Parse(words[1]));
                    break;
                case "show":
                    if (words.Length > 1) Show(Find(words[1]).transform, 0);
                    else foreach (GameObject root in EngineHost.Roots) Show(root.transform, 0);
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("?? send|type|key|wait|show|quit");
                    break;
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("?? " + line + ": " + e.Message);
        }
        return true;
    }

    static GameObject Find(string path)
    {
        GameObject go = GameObject.Find(path);
        if (go == null) throw new ArgumentException("no active object " + path);
        return go;
    }

    // The argument goes to the method as the type it takes: text, a number, an object path, or "x,y"
    // for a vector (a drag's delta).
    static void Send(GameObject go, string[] call)
    {
        if (call.Length == 1)
        {
            go.SendMessage(call[0]);
            return;
        }
        object argument = call[1];
        foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
        {
            foreach (MethodInfo m in b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name != call[0] || m.GetParameters().Length != 1) continue;
                Type p = m.GetParameters()[0].ParameterType;
                argument = p == typeof(GameObject) ? Find(call[1]) : p == typeof(string) ? call[1] : p == typeof(Vector2) ? Vector(call[1])
                    : Convert.ChangeType(call[1], p);
                break;
            }
        }
        go.SendMessage(call[0], argument);
    }

    // "x,y": a drag's delta
    static Vector2 Vector(string text)
    {
        string[] xy = text.Split(',');
        return new Vector2(float.Parse(xy[0]), float.Parse(xy[1]));
    }

    static void Show(Transform t, int indent)
    {
        if (!t.gameObject.activeSelf) return;
        string line = new string(' ', indent * 2) + t.name;
        UILabel label = t.GetComponent<UILabel>();
        if (label != null) line += " \"" + label.text + "\"";
        TextMesh mesh = t.GetComponent<TextMesh>();
        if (mesh != null) line += " \"" + mesh.text + "\"";
        UIToggle toggle = t.GetComponent<UIToggle>();
        if (toggle != null) line += toggle.value ? " {on}" : " {off}";
        UIPopupList list = t.GetComponent<UIPopupList>();
        if (list != null) line += " <" + list.value + ">";
        UISprite sprite = t.GetComponent<UISprite>();
        if (sprite != null) line += " [" + sprite.spriteName + "]";
        Vector3 p = t.position;
        if (t.localPosition != Vector3.zero) line += string.Format(" @({0:0.#}, {1:0.#}, {2:0.#})", p.x, p.y, p.z);
        Console.WriteLine(line);
        for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), indent + 1);
    }
}
