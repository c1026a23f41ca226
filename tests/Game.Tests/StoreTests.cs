using UnityEngine;
using Xunit;

// The store, the loadout (arm, equipment, props) and the arm unlock, from the start through the
// Player's typed commands and the stand-in main server. The RoleSetting scene stays gated
// (Global.m_IsCurActivity), so the loadout is the one inside the Battle scene.
[Collection("Network")]
public class StoreTests
{
    /// <summary>
    /// Label where the store reports both successful purchases and refusals.
    /// </summary>
    const string StoreNote = "StoreDlg/m_ComNote/m_ulNote";
    /// <summary>
    /// Label where the Battle loadout dialog reports unlock and save results.
    /// </summary>
    const string RoleNote = "BattleRoleSettingDlg/m_ComNote/m_ulNote";

    static void OpenStore(GameRun g)
    {
        // The two-second wait lets the store dialog open before callers read its labels.
        g.Do("send MainMenu OnStoreClick", "wait 2");
    }

    // Buys the shop items named (one each) and goes back to MainMenu.
    static void Buy(GameRun g, params string[] items)
    {
        OpenStore(g);
        // Each name is clicked once, so each item is bought with a count of one.
        foreach (string item in items) g.Do("send StoreDlg OnStoreBeChoseClick " + item);
        // The OK click on the shared confirm dialog sends the purchase, and the wait covers the
        // server's reply.
        g.Do("send StoreDlg OnBuyConfirmClick", "wait 0.1", "send _CommConfirmDlg OnOKClick", "wait 2");
        // A failed purchase stops the test here, so later steps do not run against an unchanged
        // inventory.
        Assert.Contains("购买成功", GameRun.Label(StoreNote));
        g.Do("send StoreDlg OnCloseClick");
        // Until polls for MainMenu, so the next helper finds the menu it sends to.
        Assert.True(g.Until(() => GameObject.Find("MainMenu") != null));
    }

    static void OpenBattle(GameRun g)
    {
        // The three-second wait covers loading the Battle scene before its dialog is used.
        g.Do("send MainMenu OnAttackClick", "wait 3");
    }

    [Fact]
    public void BuyTakesTheCoinsAndTheItemsRise()
    {
        using (var g = new GameRun())
        {
            OpenStore(g);
            // The 1000-coin start asserted here is the balance the arithmetic in the other tests
            // relies on.
            Assert.Equal("1000", GameRun.Label("StoreDlg/m_ulOwnMoneyNum"));
            g.Do("send StoreDlg OnStoreBeChoseClick Prop_Obj_1", "send StoreDlg OnStoreBeChoseClick Prop_Obj_1",
                "send StoreDlg OnStoreBeChoseClick Eqm_Obj_3", "send StoreDlg OnBuyConfirmClick", "wait 0.1");
            // Two drills and one lens total 700. Since a lens costs 500, as the other tests show,
            // the two drills cost 200 together.
            Assert.Contains("700", GameRun.Label("_CommConfirmDlg/m_ulNote"));

            g.Do("send _CommConfirmDlg OnOKClick", "wait 2");
            Assert.Contains("购买成功", GameRun.Label(StoreNote));
            // 1000 − 700 = 300 after the server confirms.
            Assert.Equal("300", GameRun.Label("StoreDlg/m_ulOwnMoneyNum"));
            Assert.Contains("2个", GameRun.Label("Prop_Obj_1/m_ulNum"));
            Assert.Contains("1个", GameRun.Label("Eqm_Obj_3/m_ulNum"));
        }
    }

    [Fact]
    public void NoItemZeroCountAndTooFewCoinsAreRefusedBeforeSending()
    {
        using (var g = new GameRun())
        {
            OpenStore(g);
            // With nothing chosen, the store refuses before anything is sent.
            g.Do("send StoreDlg OnBuyConfirmClick");
            Assert.Contains("请选择物品!", GameRun.Label(StoreNote));

            // The decrement on ObjItem_1 brings the chosen item's count to zero, as the message
            // checked next shows.
            g.Do("send StoreDlg OnStoreBeChoseClick Prop_Obj_2", "send ObjItem_1 OnBuyDecClick", "send StoreDlg OnBuyConfirmClick");
            Assert.Contains("数量不可以为零!", GameRun.Label(StoreNote));

            // three lenses at 500 against 1000 coins
            g.Do("send StoreDlg OnStoreBeChoseClick Eqm_Obj_3", "send StoreDlg OnStoreBeChoseClick Eqm_Obj_3",
                "send StoreDlg OnStoreBeChoseClick Eqm_Obj_3", "send StoreDlg OnBuyConfirmClick", "wait 1");
            // 3 × 500 = 1500 is more than 1000, so the store refuses before any confirm dialog
            // appears.
            Assert.Equal("金币数不够，请购买", GameRun.Label(StoreNote));
            Assert.Null(GameObject.Find("_CommConfirmDlg"));
            // The balance is unchanged, which shows nothing reached the server.
            Assert.Equal("1000", GameRun.Label("StoreDlg/m_ulOwnMoneyNum"));
        }
    }

    [Fact]
    public void ItemInfoShowsTheNoteOrTheBundledPicture()
    {
        using (var g = new GameRun())
        {
            OpenStore(g);
            g.Do("send StoreDlg OnSellInfoClick Prop_Obj_4", "wait 1");
            Assert.Equal("路障", GameRun.Label("m_StoreNoteDlg/m_ulNoteTitle"));
            Assert.Equal("在前方放下一个路障.", GameRun.Label("m_StoreNoteDlg/m_ulNoteContent"));

            g.Do("send m_StoreNoteDlg OnCloseClick", "wait 2");
            // Closing the note dialog removes its container once the two-second wait is over.
            Assert.Null(GameObject.Find("m_StoreNoteContainer"));

            // the drill has a bundled picture (PropID_01)
            g.Do("send StoreDlg OnSellInfoClick Prop_Obj_1", "wait 1");
            Assert.Equal("钻头", GameRun.Label("m_StorePicNoteDlg/m_ulNoteTitle"));
            // The picture is checked through the name of the UITexture's main texture.
            Assert.Equal("PropID_01", GameObject.Find("m_StorePicNoteDlg/m_utPic").GetComponent<UITexture>().mainTexture.name);

            // the guide's info for item 2 (GuideChooseObj's OBJ2) names that item
            g.Do("send m_StorePicNoteDlg OnCloseClick", "wait 2", "send StoreDlg OnSellInfoInGuide 2", "wait 1");
            Assert.Equal("保护符", GameRun.Label("m_StorePicNoteDlg/m_ulNoteTitle"));
        }
    }

    [Fact]
    public void TopUpIsNeverPaidAndTheCoinsStay()
    {
        using (var g = new GameRun())
        {
            OpenStore(g);
            g.Do("send StoreDlg OnBuyCoinBtn", "wait 1.2", "send StoreDlg OnBuyExItemClick m_prefabBuyItem(Clone)", "wait 0.1");
            // The top-up item's payment fails, and the confirm dialog reports it.
            Assert.Contains("支付失败", GameRun.Label("_CommConfirmDlg/m_ulNote"));

            g.Do("send _CommConfirmDlg OnOKClick", "wait 2");
            Assert.Null(GameObject.Find("_CommConfirmDlg"));
            // The coins stay at 1000 after the failed payment.
            Assert.Equal("1000", GameRun.Label("StoreDlg/m_ulOwnMoneyNum"));
        }
    }

    [Fact]
    public void ArmUnlocksWithEnoughCoinsAndNotWithTooFew()
    {
        using (var g = new GameRun())
        {
            OpenBattle(g);
            g.Do("send BattleRoleSettingDlg OnArmClick Arm_2", "wait 1");
            // Arm_2 costs 500.
            Assert.Contains("500", GameRun.Label("m_ArmInfoNoteDlg/m_ulUnlockMoney"));
            g.Do("send m_ArmInfoNoteDlg UnLock", "wait 0.1");
            Assert.Equal("解锁?", GameRun.Label("m_ArmInfoNoteDlg/_CommConfirmDlg/m_ulNote"));

            // Confirming spends 500 of the 1000 coins, leaving 500.
            g.Do("send _CommConfirmDlg OnOKClick", "wait 2");
            Assert.Contains("解锁成功!", GameRun.Label(RoleNote));
            g.Do("send BattleRoleSettingDlg OnArmClick Arm_2", "wait 0.5");
            // Clicking the arm again puts its name in the chosen-arm container, which shows the
            // unlock took effect.
            Assert.Equal("遥控兵", GameRun.Label("m_ArmBeChoseContainer/m_ulName"));

            // 500 coins left, the next arm costs 800
            g.Do("send BattleRoleSettingDlg OnArmClick Arm_3", "wait 1", "send m_ArmInfoNoteDlg UnLock", "wait 0.1");
            // 500 coins are fewer than the 800 Arm_3 needs, so the confirm note refuses.
            Assert.Equal("金币不足.请充值", GameRun.Label("m_ArmInfoNoteDlg/_CommConfirmDlg/m_ulNote"));
        }
    }

    [Fact]
    public void LoadoutSavesArmAndEquipmentByClickAndByDrop()
    {
        using (var g = new GameRun())
        {
            g.Do("send MainMenu OnPlayerSettingClick", "wait 0.1");
            // The player-setting entry is refused, so the loadout is tested through Battle.
            Assert.Contains("暂未开放", GameRun.Label("MainMenu/m_ComNote/m_ulNote"));

            // a lens (500), and arm 2 unlocked with the other 500 coins
            Buy(g, "Eqm_Obj_3");
            // Buying the 500-coin lens leaves exactly the 500 that Arm_2 costs.
            OpenBattle(g);
            g.Do("send BattleRoleSettingDlg OnArmClick Arm_2", "wait 1", "send m_ArmInfoNoteDlg UnLock", "wait 0.1",
                "send _CommConfirmDlg OnOKClick", "wait 2");
            g.Do("send BattleRoleSettingDlg OnArmClick Arm_2", "send BattleRoleSettingDlg OnChooseEqmClick Eqm_3",
                "send BattleRoleSettingDlg OnConfirmClick", "wait 1");
            // The loadout of Arm_2 with Eqm_3 is saved by the confirm click.
            Assert.Contains("设置成功!", GameRun.Label(RoleNote));
            // a drop saves at once: the lens moves to slot 3
            g.Do("send EqmBeChose3 OnDrop Eqm_3", "wait 0.5");

            // leave and come back: arm and slots as the server's replies left them
            g.Do("send _CommConfirmDlg OnCancelClick", "wait 1.2", "send BattleRoleSettingDlg OnCloseClick");
            // Waits for MainMenu so the Battle scene reopens and rebuilds the loadout from the
            // server.
            Assert.True(g.Until(() => GameObject.Find("MainMenu") != null));
            OpenBattle(g);
            Assert.Equal("遥控兵", GameRun.Label("m_ArmBeChoseContainer/m_ulName"));
            // Label returns null when no name object exists, so slot 1 is empty after the lens
            // moved to slot 3.
            Assert.Null(GameRun.Label("EqmBeChose1/m_ulName"));
            Assert.Equal("透视镜", GameRun.Label("EqmBeChose3/m_ulName"));
        }
    }

    [Fact]
    public void SaveOfEquipmentTheServerNoLongerHoldsFails()
    {
        using (var g = new GameRun())
        {
            Buy(g, "Eqm_Obj_3");
            OpenBattle(g);
            // the lens is used up on the server after the loadout listed it
            MainSeverCOM.getInstance().server.UseDaoju(3);
            // The dialog still lists the lens from the reply it loaded earlier, so confirming asks
            // the server to save an item it no longer holds.
            g.Do("wait 0.2", "send BattleRoleSettingDlg OnChooseEqmClick Eqm_3", "send BattleRoleSettingDlg OnConfirmClick", "wait 0.5");
            Assert.Contains("设置失败", GameRun.Label(RoleNote));
        }
    }

    [Fact]
    public void PropsGoIntoSlotsByClickAndDropAndComeOut()
    {
        using (var g = new GameRun())
        {
            Buy(g, "Prop_Obj_1", "Prop_Obj_4");
            OpenBattle(g);
            g.Do("send BattleRoleSettingDlg OnShowProp");
            // OnShowProp brings the prop panel to exactly y = 0.
            Assert.Equal(0f, GameObject.Find("BattleRoleSettingDlg/m_goProp").transform.position.y);

            const string prop = "m_goProp/m_BattlePropChooseContainer/m_ugParent/";
            const string slot = "m_goProp/m_BattlePropBeChoseContainer/m_utParent/";
            // Clicking puts the drill into the first slot, while the drop puts the roadblock
            // straight into slot 3.
            g.Do("send m_goProp OnBattleBeChoseClick " + prop + "Obj_1", "wait 0.3",
                "send " + slot + "ObjItem_3 OnDrop " + prop + "Obj_4", "wait 0.3");
            Assert.Equal("钻头", GameRun.Label(slot + "ObjItem_1/m_ulName"));
            Assert.Equal("路障", GameRun.Label(slot + "ObjItem_3/m_ulName"));

            // Removing slot 1 empties only that slot, and slot 3 keeps the roadblock.
            g.Do("send m_goProp OnRemoveClick " + slot + "ObjItem_1", "wait 0.3");
            Assert.Null(GameRun.Label(slot + "ObjItem_1/m_ulName"));
            Assert.Equal("路障", GameRun.Label(slot + "ObjItem_3/m_ulName"));
        }
    }
}
