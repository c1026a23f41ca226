using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using com.nz;
using com.nz.sfs;
using com.obsarix.proto;
using StandIn;
using UnityEngine;
using Xunit;

// The login screen, the main menu and the tutorial from the start, the errors the network gives and
// the developers' harnesses, through the Player's typed commands. Where a job needs the servers set
// up otherwise than GameRun does (a version, a second start of the game on the same servers, no
// servers at all), the game is started the same way here (Start).
[Collection("Network")]
public class MenuTests : IDisposable
{
    readonly string hosts = Environment.GetEnvironmentVariable("GAME_HOSTS");
    Servers servers;

    public MenuTests()
    {
        // a new session of the game: what it keeps in statics for the life of the process
        typeof(MainMenu).GetField("m_bPublicNoteDlgShowOnce", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Global.IsOffLine = false;
        Global.IP = "server.game.example";
        PriceDlg.m_IsShareDone = false;
        Global.getInstance().m_bForbitNewGuide = false;
        Global.getInstance().Prefs_RecordAccoutDone = string.Empty;
        ServerGlobal.token = null;
        ((System.Collections.IDictionary)typeof(ServerTimeout).GetField("m_Dict", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        typeof(ServerTimeout).GetField("m_iWaringCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
    }

    public void Dispose()
    {
        Stop();
        if (servers != null) servers.Dispose();
        Environment.SetEnvironmentVariable("GAME_HOSTS", hosts);
        Global.getInstance().m_bForbitNewGuide = false;
        Global.IsOffLine = false;
        ConfAndroid.ShareResult = Global.ShareRespType.WX_NoIstall;
    }

    static Servers NewServers(ServerOptions o = null)
    {
        o = o ?? new ServerOptions();
        o.WebPort = o.LoginPort = o.MainPort = o.GamePort = 0;
        return Servers.Start(o);
    }

    // The game from its first scene, as GameRun starts it (with no servers: every host pointed at an
    // address nothing listens on), until done.
    void Start(Func<bool> done, Global.Login_Type login = Global.Login_Type.Pt91)
    {
        EngineHost.Reset();
        Environment.SetEnvironmentVariable("GAME_HOSTS", servers != null ? "*=127.0.0.1:" + servers.WebPort : "*=127.0.0.2:1");
        Global.LoginType = login;
        Scenes.Install();
        Loading.ResetScence();
        Assert.True(EngineHost.RunUntil(done, 20), "not reached");
    }

    static void Stop()
    {
        MainSeverCOM.getInstance().quit();
        EngineHost.Reset();
    }

    static void Do(params string[] lines)
    {
        foreach (string line in lines) Player.Command(line);
    }

    static bool Until(Func<bool> done, float seconds = 10) { return EngineHost.RunUntil(done, seconds); }

    static bool Shown(string path) { return GameObject.Find(path) != null; }

    static string Label(string path) { return GameRun.Label(path); }

    static bool InScene(Loading.Scences s) { return Loading.IsScence(s) && Shown(s == Loading.Scences.Battle ? "BattleDlg" : s.ToString()); }

    // ---- the login screen ----

    [Fact]
    public void VersionCheckOffersANewerPatchAndForcesANewerMinor()
    {
        servers = NewServers(new ServerOptions { Version = "2.2.5" });
        Start(() => Shown("_CommConfirmDlg"));
        Assert.Equal("[ffff00]有更新版本,\n需要更新版本?[-]", Label("_CommConfirmDlg/m_ulNote"));
        Do("send _CommConfirmDlg OnCancelClick");
        Assert.True(Until(() => InScene(Loading.Scences.MainMenu)), "a patch update stops the game");
        Stop();
        servers.Dispose();

        servers = NewServers(new ServerOptions { Version = "2.3.0" });
        Start(() => Shown("_CommConfirmDlg"));
        Assert.Equal("[ff0000]需要更新版本,\n才能继续游戏![-]", Label("_CommConfirmDlg/m_ulNote"));
        Do("send _CommConfirmDlg OnCancelClick", "wait 2");
        Assert.True(EngineHost.QuitRequested, "Cancel does not quit");
    }

    // Held on the Login screen by an update it offers (its OK opens the download), the account dialog
    // logs in: the device's account with a wrong password fails, a test account goes to MainMenu.
    [Fact]
    public void AccountDialogLogsInAfterAFailedLogin()
    {
        servers = NewServers(new ServerOptions { Version = "2.2.5" });
        Start(() => Shown("_CommConfirmDlg"));
        Do("send _CommConfirmDlg OnOKClick", "wait 1.5", "send Login ShowLoginDlg", "wait 1",
            "type Login/m_LoginDlg/m_InPutAccount " + Global.Name, "type Login/m_LoginDlg/m_InPutPw wrong",
            "send Login/m_LoginDlg OnLoginClick", "wait 2");
        Assert.Equal("[ff0000]登陆失败![-]", Label("_CommConfirmDlg/m_ulNote"));
        Assert.Equal("[ff0000]登录失败![-]", Label("Login/m_ComNote/m_ulNote"));

        Do("send Login ShowLoginDlg", "wait 1", "type Login/m_LoginDlg/m_InPutAccount test007", "send Login/m_LoginDlg OnLoginClick", "wait 2",
            "send _CommConfirmDlg OnCancelClick");
        Assert.True(Until(() => InScene(Loading.Scences.MainMenu)), "not logged in");
        Assert.Equal("test007", Global.getInstance().RoleData.NickName);
    }

    // The account dialog's toggles: the remembered account fills the dialog on the next start; the
    // new-player guide starts the tutorial again for an account that has finished it.
    [Fact]
    public void LoginTogglesRememberTheAccountAndRestartTheGuide()
    {
        servers = NewServers(new ServerOptions { Version = "2.2.5" });
        Start(() => Shown("_CommConfirmDlg"));
        Do("send _CommConfirmDlg OnCancelClick");
        Assert.True(Until(() => Shown("GuideManager/Step__01")));
        Do("send GuideManager/Step__01 Click", "wait 0.5", "send GuideManager/Step__01 Click", "wait 1",
            "send GuideManager/Step__02 Jump", "wait 1", "send GuideManager/Step__30 Click");
        Assert.True(Until(() => GuideManager.CurStep == GuideManager.Step.End, 15), "the guide does not end");
        Stop();

        Start(() => Shown("_CommConfirmDlg"));
        Do("send _CommConfirmDlg OnOKClick", "wait 1.5", "send Login ShowLoginDlg", "wait 1",
            "type Login/m_LoginDlg/m_InPutAccount test008",
            "send Login/m_LoginDlg/m_utgRecordAccount OnClick", "send Login/m_LoginDlg SetRecordAccount",
            "send Login/m_LoginDlg/m_utgGuide OnClick", "send Login/m_LoginDlg SetGuide", "wait 1");
        Stop();

        Start(() => Shown("_CommConfirmDlg"));
        Do("send Login ShowLoginDlg", "wait 1");
        Assert.Equal("test008", Label("Login/m_LoginDlg/m_InPutAccount/label"));
        Assert.True(GameObject.Find("Login/m_LoginDlg/m_utgRecordAccount").GetComponent<UIToggle>().value, "the toggle is off");
        Do("send _CommConfirmDlg OnCancelClick");
        Assert.True(Until(() => Shown("GuideManager/Step__01")), "the guide does not start again");
    }

    [Fact]
    public void QuitAsksFirstAndEscapeQuitsOn91()
    {
        servers = NewServers();
        Start(() => InScene(Loading.Scences.Login));
        Do("send Login OffLineClick", "wait 1.5");
        Assert.Equal("退出?", Label("Login/_CommConfirmDlg/m_ulNote"));
        Do("send Login/_CommConfirmDlg OnOKClick", "wait 2");
        Assert.True(EngineHost.QuitRequested, "OK does not quit");
        Stop();

        Global.IsOffLine = false;
        Start(() => InScene(Loading.Scences.MainMenu));
        Do("key Escape", "wait 0.1");
        Assert.True(EngineHost.QuitRequested, "Escape does not quit");
    }

    // ---- the main menu ----

    // A finished account (the build setting that skips the tutorial) reads the server's announcement;
    // an open local g_PublicNote.xml takes its place.
    [Fact]
    public void AnnouncementShowsTheServersNoteOrTheOpenLocalOne()
    {
        Global.getInstance().m_bForbitNewGuide = true;
        using (var g = new GameRun())
        {
            Assert.True(g.Until(() => GameRun.Label("m_goPublicNoteDlg(Clone)/m_ulTitleNote") == "公告!"), "no announcement");
            Assert.StartsWith("欢迎!\n冒险模式单人闯关", GameRun.Label("m_goPublicNoteDlg(Clone)/m_ulNote"));
        }

        string data = Path.Combine(Path.GetTempPath(), "menu-data-" + Guid.NewGuid().ToString("N"));
        string from = Path.GetDirectoryName(EngineHost.ResourcesDir.TrimEnd('/'));
        foreach (string dir in new[] { "Resources", "boomXml" })
        {
            Directory.CreateDirectory(Path.Combine(data, dir));
            foreach (string f in Directory.GetFiles(Path.Combine(from, dir))) File.Copy(f, Path.Combine(data, dir, Path.GetFileName(f)));
        }
        string note = Path.Combine(data, "Resources", "g_PublicNote.xml");
        File.WriteAllText(note, File.ReadAllText(note).Replace("Open=\"0\"", "Open=\"1\""));
        typeof(MainMenu).GetField("m_bPublicNoteDlgShowOnce", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        servers = NewServers(new ServerOptions { DataDir = data });
        Start(() => Label("m_goPublicNoteDlg(Clone)/m_ulTitleNote") == "公告!");
        Assert.Equal("欢迎!\n冒险模式可以单人闯关,对战模式需要参赛券.", Label("m_goPublicNoteDlg(Clone)/m_ulNote"));
        Directory.Delete(data, true);
    }

    [Fact]
    public void MatchTicketNoteCountsTheTickets()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnMatchTicketClick", "wait 0.5");
            Assert.Equal("比赛入场卷[00ff00]3[-]张", GameRun.Label("MainMenu/_CommConfirmDlg/m_ulNote"));
        }
    }

    const string Price = "m_prefabPrice(Clone)";

    // No prize this time, and the form's checks: a field left empty, no share yet; after a share
    // (here the share stand-in's success) the details are sent and the button stays greyed.
    [Fact]
    public void PrizeFormChecksItsFieldsAndTheShareThenSends()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnPriceClick", "wait 1.5");
            Assert.Equal("不好意思,您没有获奖", GameRun.Label(Price + "/m_ulNote"));
            g.Do("type " + Price + "/m_uipName 张三", "send " + Price + "/m_uipName Submit", "send " + Price + " OnComfirmClick");
            Assert.Equal("[ff0000]请填完所有信息[-]", GameRun.Label(Price + "/m_ComNote/m_ulNote"));
            g.Do("type " + Price + "/m_uipPhone 13800000000", "send " + Price + "/m_uipPhone Submit",
                "type " + Price + "/m_uipAddress 北京", "send " + Price + "/m_uipAddress Submit", "send " + Price + " OnComfirmClick");
            Assert.Equal("[ffff00]请先分享[-]", GameRun.Label(Price + "/m_ComNote/m_ulNote"));

            ConfAndroid.ShareResult = Global.ShareRespType.WX_Success;
            g.Do("send " + Price + " OnShareClick", "wait 1.5", "send m_goShareDlg(Clone)/m_ubGroup OnClick", "wait 2",
                "send " + Price + " OnComfirmClick", "wait 1.5");
            Assert.Equal("请确保填写的是\n真实信息!", GameRun.Label(Price + "/_CommConfirmDlg/m_ulNote"));
            g.Do("send " + Price + "/_CommConfirmDlg OnOKClick", "wait 1.5");
            Assert.Equal("[00ff00]发送成功[-]", GameRun.Label("MainMenu/m_ComNote/m_ulNote"));
            Assert.Equal("PriceDis", GameObject.Find("MainMenu/m_ubPrice").GetComponent<UISprite>().spriteName);
        }
    }

    // Sharing from the menu: the share stand-in answers "not installed" (the code's fail path) unless
    // the test's call makes it succeed; the first share of a kind earns its coins, once.
    [Fact]
    public void ShareFailsWithoutTheChatAppAndASuccessEarnsCoinsOnce()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnPriceClick", "wait 1.5", "send " + Price + " OnShareClick", "wait 1.5",
                "send m_goShareDlg(Clone)/m_ubFriends OnClick", "wait 0.5");
            Assert.Equal("[ff0000]请先安装微信![-]", GameRun.Label("m_goShareDlg(Clone)/m_ComNote/m_ulNote"));

            ConfAndroid.ShareResult = Global.ShareRespType.WX_Success;
            g.Do("send m_goShareDlg(Clone)/m_ubFriends OnClick");
            Assert.True(g.Until(() => GameRun.Label("ShareLis/m_ComNote/m_ulNote") == "分享成功! 你获得[ffff00]30[-]金币"), "no award");
            Assert.True(g.Until(() => Global.getInstance().RoleData.Money == 1030), "the coins do not rise");

            g.Do("wait 2", "send " + Price + " OnShareClick", "wait 1.5", "send m_goShareDlg(Clone)/m_ubFriends OnClick", "wait 2");
            Assert.False(Shown("ShareLis/m_ComNote"), "awarded twice");
            Assert.Equal(1030, Global.getInstance().RoleData.Money);
        }
    }

    // Music on starts the menu's background clip (the art is a blank placeholder, so "playing" ends
    // at once; the source taking the clip is what shows); sound off mutes NGUI; both are kept.
    [Fact]
    public void SoundAndMusicTogglesAreKeptInPlayerPrefs()
    {
        Global.getInstance().Prefs_SoundOn = true;
        Global.getInstance().Prefs_MusicOn = false;
        NGUITools.soundVolume = 1f;
        MainMenu.m_SourceBg = null;
        using (var g = new GameRun())
        {
            const string Sound = "MainMenu/SoundContainer";
            g.Do("send " + Sound + "/m_utlMusic OnClick", "send " + Sound + " SetMusic");
            Assert.True(MainMenu.m_SourceBg != null && MainMenu.m_SourceBg.clip == GameObject.Find("MainMenu").GetComponent<MainMenu>().m_AudioClipBg,
                "the music does not start");
            g.Do("send " + Sound + "/m_utlMusic OnClick", "send " + Sound + " SetMusic",
                "send " + Sound + "/m_utlSound OnClick", "send " + Sound + " SetSound");
            Assert.Equal(0f, NGUITools.soundVolume);
        }
        using (var g = new GameRun())
        {
            Assert.Equal(new[] { false, false }, new[] { GameObject.Find("MainMenu/SoundContainer/m_utlSound").GetComponent<UIToggle>().value,
                GameObject.Find("MainMenu/SoundContainer/m_utlMusic").GetComponent<UIToggle>().value });
        }
    }

    [Fact]
    public void LanguageChosenInTheListIsTheLocalizationsLanguage()
    {
        using (var g = new GameRun())
        {
            g.Do("type MainMenu/LanguageSelection Chinese");
            Assert.Equal("Chinese", Localization.instance.currentLanguage);
            g.Do("type MainMenu/LanguageSelection English");
            Assert.Equal("English", Localization.instance.currentLanguage);
        }
    }

    // A PVP match the game's account wins, played on the game server beside the game (under the
    // token the game holds) against a rival who is blown up at once: the Battle screen's lucky draw
    // then shows the gift, and at the next login the prize dialog names the winner's ranks.
    [Fact]
    public void PvpLuckyDrawShowsAGiftAfterAWin()
    {
        servers = NewServers();
        Start(() => Shown("MainMenu"));
        Do("wait 0.5", "send MainMenu OnAttackClick");
        Assert.True(Until(() => InScene(Loading.Scences.Battle)));
        Do("wait 1");
        Assert.False(Shown("m_profabAdventureMistGift(Clone)"), "a gift without a win");
        Do("send BattleDlg OnCloseClick");
        Assert.True(Until(() => InScene(Loading.Scences.MainMenu)));

        WinAMatch(servers, Global.Name, ServerGlobal.token);
        Do("send MainMenu OnAttackClick");
        Assert.True(Until(() => Shown("m_profabAdventureMistGift(Clone)")), "no gift");
        Stop();

        Start(() => Shown("MainMenu"));
        Do("wait 0.5", "send MainMenu OnPriceClick", "wait 1.5");
        Assert.Equal("恭喜您获得[ffff00]日排行第[00ff00]1[-]名和总排行第[00ff00]1[-]名[-]!", Label(Price + "/m_ulNote"));
    }

    sealed class Game : GameServer
    {
        public readonly System.Collections.Generic.List<byte> Cmds = new System.Collections.Generic.List<byte>();
        public readonly System.Collections.Generic.List<MsgInfo> Msgs = new System.Collections.Generic.List<MsgInfo>();
        public Game(int port) : base("127.0.0.1", port) { Start(); }
        protected override void Raise(byte cmd, object data, string msg) { Cmds.Add(cmd); if (data is MsgInfo) Msgs.Add((MsgInfo)data); }
    }

    sealed class Main : MainServer
    {
        public readonly System.Collections.Generic.List<byte> Cmds = new System.Collections.Generic.List<byte>();
        public Main(int port) : base("127.0.0.1", port) { Start(); }
        protected override void Raise(byte cmd, object data, string msg) { Cmds.Add(cmd); }
    }

    static void Wait(Func<bool> done, Action pump, string what)
    {
        for (int i = 0; i < 250 && !done(); i++) { Thread.Sleep(20); pump(); }
        Assert.True(done(), what);
    }

    static void WinAMatch(Servers s, string name, string token)
    {
        Main rivalMain = new Main(s.MainPort);
        Game me = new Game(s.GamePort), rival = new Game(s.GamePort);
        try
        {
            Wait(() => rivalMain.Cmds.Contains(MsgType.CONNECTION) && me.Cmds.Contains(MsgType.CONNECTION) && rival.Cmds.Contains(MsgType.CONNECTION),
                () => { rivalMain.Update(); me.Update(); rival.Update(); }, "not connected");
            rivalMain.login("rival", "t-rival");
            Wait(() => rivalMain.isLogin, rivalMain.Update, "the rival not logged in");
            me.login(name, token, "duel");
            rival.login("rival", "t-rival", "duel");
            Wait(() => rival.Cmds.Contains(MsgType.CMD_STARTGAME), rival.Update, "no start");
            rival.killUser();
            Wait(() => me.Msgs.Any(m => m.type == 18 && m.gameResultData.win == 1), me.Update, "no win");
        }
        finally { rivalMain.quit(); me.quit(); rival.quit(); }
    }

    // ---- the tutorial ----

    // A new account: the village chief's story, the adventure house, the first level on the map.
    [Fact]
    public void TutorialLeadsANewAccountFromTheMenuToTheFirstLevel()
    {
        using (var g = new GameRun())
        {
            Assert.StartsWith("[00ff00]村长：[-]什么", GameRun.Label("GuideManager/Step__01/m_ulStory"));
            g.Do("send GuideManager/Step__01 Click", "wait 0.5", "send GuideManager/Step__01 Click", "wait 1");
            Assert.True(Shown("GuideManager/Step__02/m_goHouse"), "no adventure house step");
            g.Do("send GuideManager/Step__02/m_goHouse OnClick", "send MainMenu OnGuideHouseClick");
            Assert.True(g.Until(() => Shown("GuideManager/Step__03")), "no level step in Adventure");
            g.Do("wait 1", "send AdventureMng/Glass_L1 OnClick");
            Assert.True(g.Until(() => Shown("GuideManager/Step__04")), "no arm step in the loadout");
            Assert.Equal(GuideManager.Step.ChooseadventureChooseArm_Step3, GuideManager.CurStep);
        }
    }

    // The tutorial ended (here by its skip to the end, GuideHouse.Jump) gives the newbie gift, and
    // the account, finished, starts without it the next time and reads the announcement.
    [Fact]
    public void TutorialEndsWithTheNewbieGiftAndAFinishedAccountGoesStraightIn()
    {
        servers = NewServers();
        Start(() => Shown("GuideManager/Step__01"));
        Do("send GuideManager/Step__01 Click", "wait 0.5", "send GuideManager/Step__01 Click", "wait 1",
            "send GuideManager/Step__02 Jump", "wait 1");
        Assert.True(Shown("GuideManager/Step__30"), "no end step");
        Do("send GuideManager/Step__30 Click", "wait 2.5");
        Assert.Equal("恭喜你获得\n新人大礼包:[ffff00]2000[-]金币!", Label("GuideManager/Step__30/m_GuideGift/m_ulNote"));
        Assert.True(Until(() => GuideManager.CurStep == GuideManager.Step.End && !Shown("GuideManager/m_goBg")), "the guide does not end");
        Stop();

        Start(() => Shown("m_goPublicNoteDlg(Clone)"));
        Assert.Equal(GuideManager.Step.End, GuideManager.CurStep);
        Assert.Equal(2000, Global.getInstance().RoleData.Money);
    }

    // ---- offline, the network's errors, the harnesses ----

    // No network: loading cannot find its server and says so, and the offline choice opens the
    // menu, which tells the player so.
    [Fact]
    public void OfflineModeOpensTheMenuWithoutServers()
    {
        Start(() => Shown("InitLoad"));
        Do("wait 4");
        Assert.Equal("网络失败!", Label("InitLoad/_CommConfirmDlg/m_ulNote"));
        Do("send InitLoad OffLineClick", "wait 1.5");
        Do("send InitLoad/_CommConfirmDlg OnOKClick");
        Assert.True(Until(() => Shown("MainMenu")), "no menu");
        Do("wait 0.5");
        Assert.Equal("[ffff00]您现在是在单机模式下![-]", Label("MainMenu/m_ComNote/m_ulNote"));
    }

    [Fact]
    public void LostConnectionShowsItsDialogAndOkQuits()
    {
        using (var g = new GameRun())
        {
            g.Servers.Dispose();
            Assert.True(g.Until(() => Shown("_CommConfirmDlg")), "no dialog");
            Assert.Equal("[ff0000]连接断开![-]", GameRun.Label("_CommConfirmDlg/m_ulNote"));
            g.Do("send _CommConfirmDlg OnOKClick", "wait 2");
            Assert.True(EngineHost.QuitRequested, "OK does not quit");
        }
    }

    // The main server stops answering (its state held): the store's three requests time out, and
    // the third in a row shows the dialog with its key.
    [Fact]
    public void ThreeTimeoutsInARowShowTheNetworkDialog()
    {
        using (var g = new GameRun())
        {
            object world = typeof(Servers).GetField("world", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(g.Servers);
            Monitor.Enter(world);
            try
            {
                g.Do("send MainMenu OnStoreClick");
                Assert.True(g.Until(() => Shown("_CommConfirmDlg")), "no dialog");
                Assert.Equal("[ff0000]网络连接超时!\n[-]重启游戏?[-]", GameRun.Label("_CommConfirmDlg/m_ulNote"));
                Assert.Matches(@"\(Err:\[-\]\[ff9000\](12|18|36)\[-\]", GameRun.Label("_CommConfirmDlg/m_ulErrNote"));
            }
            finally { Monitor.Exit(world); }
        }
    }

    // ServerTest walks the login, main and game servers from its fixed addresses, which the host
    // setting points at this machine (the login server on the port the harness names).
    [Fact]
    public void ServerTestHarnessRunsAgainstTheStandIns()
    {
        servers = Servers.Start(new ServerOptions { WebPort = 0, LoginPort = 6100, MainPort = 0, GamePort = 0 });
        EngineHost.Reset();
        Environment.SetEnvironmentVariable("GAME_HOSTS", "*=127.0.0.1");
        var replies = new System.Collections.Generic.List<byte>();
        EventManager.EventDelegate<MServerEventArgs> heard = e => replies.Add(e.cmd);
        EventManager.Instance.AddListener(heard);
        try
        {
            Scenes.Install();
            Application.LoadLevel("ServerTest");
            Assert.True(Until(() => replies.Contains(MsgType.GETUSERLUCKYDRAW_PVP)), "the harness did not get through");
            Assert.Contains(MsgType.BASE_INFO, replies);
        }
        finally { EventManager.Instance.RemoveListener(heard); }
    }
}
