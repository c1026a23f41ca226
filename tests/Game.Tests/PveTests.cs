using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// Adventure (PVE) from MainMenu, on an account past the tutorial (the build setting
// Global.m_bForbitNewGuide, the Player's --no-guide): the map, a level played with typed keys to a
// win or a loss, the rewards back on the map, the in-game buttons and share.
[Collection("Network")]
public class PveTests : IDisposable
{
    const string Score = "GameFunction/uiGameOverGameObject/";

    readonly GameRun g;

    public PveTests()
    {
        Global.getInstance().m_bForbitNewGuide = true;
        // the map keeps the unlock level it last showed for the life of the process
        typeof(AdventureMng).GetField("m_LastUnlockLevel", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AdventureMng.Level.None);
        g = new GameRun();
    }

    public void Dispose()
    {
        g.Dispose();
        Global.getInstance().m_bForbitNewGuide = false;
        ConfAndroid.ShareResult = Global.ShareRespType.WX_NoIstall;
    }

    static bool Shown(string path) { return GameObject.Find(path) != null; }

    static string Text(string path)
    {
        GameObject go = GameObject.Find(path);
        if (go == null) return null;
        TextMesh mesh = go.GetComponent<TextMesh>();
        return mesh != null ? mesh.text : go.GetComponent<UILabel>().text;
    }

    static string Button(string level)
    {
        GameObject go = GameObject.Find("AdventureMng/" + level + "/m_usBtns");
        return go == null ? null : go.GetComponent<UISprite>().spriteName;
    }

    // the player stands on the cell (x, z)
    static bool At(int x, int z)
    {
        return Vector3.Distance(GameObject.Find("Players/player000000").transform.position, new Vector3(x, 1.5f, z)) < 0.01f;
    }

    // the map once getLevel's reply has made this level the one to play next
    void Map(string unlocked)
    {
        Assert.True(g.Until(() => Button(unlocked) == "unLock"), "the map does not offer " + unlocked);
    }

    // the level's loadout confirmed, its tips read, and play begun
    void Play(string level, string tips)
    {
        g.Do("send AdventureMng/" + level + " OnClick", "wait 1", "send AdventureMng/m_AdventureRoleSettingDlg OnConfirmClick");
        Assert.True(g.Until(() => Text("Tips/tm") == tips, 20), "no tips");
        Assert.True(g.Until(() => GameSetting.attr.isGameStart && Shown("Players/player000000")), "no start");
    }

    [Fact]
    public void TheMapOffersTheUnlockedLevelWithItsLoadoutAndRefusesTheOthers()
    {
        g.Do("send MainMenu OnGuideHouseClick");
        Map("Glass_L1");
        Assert.Equal("[ffff00]10关之后重复过关，可获得神秘大奖喔[-]", Text("AdventureMng/m_ComNote_LevelNote/m_ulNote"));
        Assert.Equal("Lock", Button("Glass_L2"));
        g.Do("send AdventureMng/Glass_L2 OnClick", "wait 0.1");
        Assert.Equal("[ff0000]您需要先解锁前面的关卡[-]", Text("AdventureMng/m_ComNote/m_ulNote"));
        Assert.Contains("第[00ff00]2[-]关奖励", Text("AdventureMng/m_ComNote_coin/m_ulNote"));
        g.Do("send AdventureMng/Snow_L4 OnClick");
        Assert.Equal("[00ffff]暂未开放!敬请期待[-]", Text("AdventureMng/m_ComNote/m_ulNote"));
        g.Do("send AdventureMng/Glass_L1 OnClick", "wait 1");
        Assert.Equal("[ffff00]第1关[-]", Text("AdventureMng/m_AdventureRoleSettingDlg/m_ulLevelNumWord"));
    }

    [Fact]
    public void LevelOneWonWithKeysGivesThreeStarsItsRewardAndLevelTwo()
    {
        g.Do("send MainMenu OnGuideHouseClick");
        Map("Glass_L1");
        Play("Glass_L1", "拿到护身符或炸倒敌人就能过关!");
        // a bomb from (1,0) breaks the blocks at (2,0) and (1,1) while the player waits at (0,1)
        g.Do("key D 0.3", "key Space", "key A 0.3", "key W 0.3", "wait 4");
        Assert.True(At(0, 1));
        Assert.False(Shown("Blocks/block000002") || Shown("Blocks/block000008"));
        // then through (1,1) and (1,2) to the charm at (3,2)
        g.Do("key D 0.3", "key W 0.3", "key D 0.6");
        Assert.True(g.Until(() => Shown(Score + "winGameObject")), "no win");
        g.Do("send " + Score + "button_exit Down");
        Map("Glass_L2");
        Assert.Equal("L3", Button("Glass_L1"));
        // the first clear's reward from pve_1.xml: 100 coins and a protection charm
        Assert.True(g.Until(() => Text("m_profabAdventureGift(Clone)/m_AdventureDetailGift/m_ulCoin") == "金币100个", 5), "no reward");
        Assert.Equal("保护符1个", Text("m_profabAdventureGift(Clone)/m_AdventureDetailGift/m_ulTool"));
    }

    [Fact]
    public void LevelOneLostWhenThePlayerIsBlownUpThreeTimes()
    {
        g.Do("send MainMenu OnGuideHouseClick");
        Map("Glass_L1");
        Play("Glass_L1", "拿到护身符或炸倒敌人就能过关!");
        for (int i = 1; i <= 3; i++)
        {
            string deaths = i.ToString();
            g.Do("key Space");
            Assert.True(g.Until(() => Text("TextDieVal") == deaths, 5), "no death " + i);
            // back at the start 3.5 s later
            g.Do("wait 4");
        }
        Assert.True(Shown(Score + "lostGameObject"));
        Assert.Equal("3", Text(Score + "lostF4"));
        g.Do("send " + Score + "button_exit Down");
        Map("Glass_L1");
        Assert.Equal("Lock", Button("Glass_L2"));
    }

    [Fact]
    public void LevelTwoWonWithARoadblockAndCoinsGivesTheMysteryGift()
    {
        // level 1 cleared, as a win reports it
        MainSeverCOM.getInstance().server.addLevel(1, 3);
        g.Do("send MainMenu OnGuideHouseClick");
        Map("Glass_L2");
        Play("Glass_L2", "捡到3枚金币就能过关!");
        Assert.True(g.Until(() => Shown("Tools/tool000006"), 5), "no coins");
        // the roadblock at (1,0) goes to the first tool slot; L puts it down under the player
        g.Do("key D 0.3", "key L", "wait 0.1");
        Assert.True(Shown("Blocks/block000001"));
        // the coins at (2,0), (4,0) and (6,0)
        g.Do("key D 1.5");
        Assert.True(g.Until(() => Shown(Score + "winGameObject")), "no win");
        g.Do("send " + Score + "button_exit Down");
        Map("Glass_L3");
        // a secret-gift level: three boxes, and the level's fixed coins and ticket beside them
        Assert.True(g.Until(() => Text("m_profabAdventureMistGift(Clone)/m_AdventureFixGifts/m_ulCoin") == "金币200个", 5), "no mystery gift");
        Assert.True(Shown("m_profabAdventureMistGift(Clone)/gift2/m_goGift"));
        g.Do("send m_profabAdventureMistGift(Clone)/gift2/m_goGift OnClick", "wait 1");
        string prize = "m_profabAdventureMistGift(Clone)/gift2/m_AdventureDetailGift/";
        Assert.True(Text(prize + "m_ulTool") != "" || Text(prize + "m_ulCoin") != "金币0个", "the box is empty");
    }

    // the web server has no map for level 3: the tips say the link failed and lead back to the map
    [Fact]
    public void LevelWhoseMapDoesNotDownloadSaysSoAndGoesBackToTheMap()
    {
        MainSeverCOM.getInstance().server.addLevel(1, 3);
        MainSeverCOM.getInstance().server.addLevel(2, 3);
        g.Do("send MainMenu OnGuideHouseClick");
        Map("Glass_L3");
        g.Do("send AdventureMng/Glass_L3 OnClick", "wait 1", "send AdventureMng/m_AdventureRoleSettingDlg OnConfirmClick");
        Assert.True(g.Until(() => Text("Tips/tm") == "链接失败", 20), "no tips");
        Map("Glass_L3");
    }

    [Fact]
    public void PauseGoOnShareReplayAndExit()
    {
        g.Do("send MainMenu OnGuideHouseClick");
        Map("Glass_L1");
        Play("Glass_L1", "拿到护身符或炸倒敌人就能过关!");
        g.Do("send GameFunction/button_pause Down", "wait 0.1");
        Assert.True(Shown(Score + "pauseGameObject"));
        g.Do("send " + Score + "button_start Down", "wait 0.1", "key D 0.3", "wait 0.3");
        Assert.False(Shown(Score + "pauseGameObject"));
        Assert.True(At(1, 0));
        // the share SDK answers success this time, and the first share earns 30 coins
        ConfAndroid.ShareResult = Global.ShareRespType.WX_Success;
        g.Do("send GameFunction/button_pause Down", "wait 0.1", "send " + Score + "button_share Down");
        Assert.True(g.Until(() => Text("GameFunction/shareTextMesh") == "恭喜你得到：30金币"), "no share award");
        g.Do("send " + Score + "button_reset Down");
        Assert.True(g.Until(() => !GameSetting.attr.isGameStart), "no replay");
        Assert.True(g.Until(() => GameSetting.attr.isGameStart && Shown("Players/player000000"), 20), "no replay");
        Assert.True(At(0, 0));
        g.Do("send GameFunction/button_pause Down", "wait 0.1", "send " + Score + "button_exit Down");
        Map("Glass_L1");
    }
}
