using System;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>
/// The game from its start, as the README's start runs it: the stand-in servers on free ports, every
/// host the code names pointed at them, the Player's scene table, the first scene, on to MainMenu.
/// Lines go to the Player's own command reader.
/// </summary>
public sealed class GameRun : IDisposable
{
    public readonly Servers Servers;
    readonly string hosts = Environment.GetEnvironmentVariable("GAME_HOSTS");

    public GameRun(Global.Login_Type login = Global.Login_Type.Pt91)
    {
        EngineHost.Reset();
        Servers = Servers.Start(new ServerOptions { WebPort = 0, LoginPort = 0, MainPort = 0, GamePort = 0 });
        Environment.SetEnvironmentVariable("GAME_HOSTS", "*=127.0.0.1:" + Servers.WebPort);
        Global.LoginType = login;
        Scenes.Install();
        Loading.ResetScence();
        Assert.True(EngineHost.RunUntil(() => GameObject.Find("MainMenu") != null, 20), "MainMenu not reached");
        EngineHost.Run(0.5f);
    }

    /// <summary>Typed lines, as on the Player's standard input.</summary>
    public void Do(params string[] lines)
    {
        foreach (string line in lines) Player.Command(line);
    }

    public bool Until(Func<bool> done, float seconds = 10) { return EngineHost.RunUntil(done, seconds); }

    public static string Label(string path)
    {
        GameObject go = GameObject.Find(path);
        return go == null ? null : go.GetComponent<UILabel>().text;
    }

    public void Dispose()
    {
        MainSeverCOM.getInstance().quit();
        Servers.Dispose();
        Environment.SetEnvironmentVariable("GAME_HOSTS", hosts);
        EngineHost.Reset();
        // The game's own scene name is static: the next test starts from no scene, as the game does.
        typeof(Loading).GetField("m_sScence", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, string.Empty);
    }
}
