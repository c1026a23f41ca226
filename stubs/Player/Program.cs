// Stand-in for the engine's player (not the real engine): loads the first scene, "loading", runs
// the player loop in step with the clock, and passes on the player's input typed on standard input,
// one command a line:
//   send <object path> <method> [argument]   GameObject.SendMessage (a click, an NGUI event, a platform callback)
//   type <object path> <text>                the text typed into the UIInput there
//   key <KeyCode> [seconds]                  a key pressed, held for the seconds
//   wait <seconds>                           let the game run
//   show                                     the active objects, with label texts and sprite names
//   quit                                     (also at the end of input)
// Options: --login 91|uid|360|dangle (Global.LoginType; default the code's), --servers (start the
// stand-in servers in this process; GAME_HOSTS then defaults to "*=127.0.0.1").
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
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--servers") servers = true;
            else if (args[i] == "--login" && i + 1 < args.Length && Logins.ContainsKey(args[i + 1])) Global.LoginType = Logins[args[++i]];
            else
            {
                Console.Error.WriteLine("usage: Player [--login 91|uid|360|dangle] [--servers]");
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
        Application.LoadLevel("loading");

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
                    Find(words[1]).GetComponent<UIInput>().value = words.Length > 2 ? words[2] : string.Empty;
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
                    foreach (GameObject root in EngineHost.Roots) Show(root.transform, 0);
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

    // The argument goes to the method as the type it takes: text, a number, or an object path.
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
                argument = p == typeof(GameObject) ? Find(call[1]) : p == typeof(string) ? call[1] : Convert.ChangeType(call[1], p);
                break;
            }
        }
        go.SendMessage(call[0], argument);
    }

    static void Show(Transform t, int indent)
    {
        if (!t.gameObject.activeSelf) return;
        string line = new string(' ', indent * 2) + t.name;
        UILabel label = t.GetComponent<UILabel>();
        if (label != null) line += " \"" + label.text + "\"";
        UISprite sprite = t.GetComponent<UISprite>();
        if (sprite != null) line += " [" + sprite.spriteName + "]";
        Console.WriteLine(line);
        for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), indent + 1);
    }
}
