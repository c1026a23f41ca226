using System;
using StandIn;
using UnityEngine;
using Xunit;

// The start chain through the Player's scene table: loading downloads the settings, Login signs in
// through the 91 stand-in, the login server and the main server, and MainMenu shows the tickets.
[Collection("Network")]
public class StartTests
{
    [Fact]
    public void LoadingLeadsThroughLoginToMainMenu()
    {
        EngineHost.Reset();
        Action<string> loadScene = EngineHost.LoadScene;
        Func<string, UnityEngine.Object> loadPrefab = EngineHost.LoadPrefab;
        string hosts = Environment.GetEnvironmentVariable("GAME_HOSTS");
        using (Servers servers = Servers.Start(new ServerOptions { WebPort = 0, LoginPort = 0, MainPort = 0, GamePort = 0 }))
        {
            try
            {
                // Every host the code names is this machine, the code's web port being the one taken.
                Environment.SetEnvironmentVariable("GAME_HOSTS", "*=127.0.0.1:" + servers.WebPort);
                Global.LoginType = Global.Login_Type.Pt91;
                Scenes.Install();
                // The first scene, with no scene asked for yet, as at the start.
                Loading.ResetScence();

                Assert.True(EngineHost.RunUntil(() => GameObject.Find("MainMenu") != null, 20));
                EngineHost.Run(0.5f);
                Assert.True(Loading.IsScence(Loading.Scences.MainMenu));
                // A new account on the stand-in server has 3 match tickets.
                Assert.Equal("3", GameObject.Find("MainMenu/m_ulMatchTicketNum").GetComponent<UILabel>().text);
            }
            finally
            {
                MainSeverCOM.getInstance().quit();
                Environment.SetEnvironmentVariable("GAME_HOSTS", hosts);
                EngineHost.LoadScene = loadScene;
                EngineHost.LoadPrefab = loadPrefab;
                EngineHost.Reset();
            }
        }
    }
}
