/*
 * Runs the store screen. On show it loads the role data, registers onCallBack_Main with ServerMng
 * and requests money, props and equipment, and each reply rebuilds the item list in
 * StoreObjContainer. Clicking or long-pressing a store item fills a slot in BuyObjContainer, and
 * RefreshSpendCoins then prices the four id and count pairs read into BuyItems. A purchase goes
 * through OnBuyConfirmClick, a confirmation dialog and OnBuyConfirmDone, and the BUY_DAOJU reply
 * clears the slots and updates money. Coin top-ups use OnBuyExItemClick and BuyRCode, where the
 * static MoneyBuyProc saves the balance so a later money reply can report the gain.
 */
using UnityEngine;
using System.Collections.Generic;
using com.nz;


public class StoreDlg : DlgBase
{
    /// <summary>
    /// Init replaces this with the role data held by Global, so the object created here is only
    /// used before Init runs.
    /// </summary>
    public RoleData m_RoleData = new RoleData();
    /// <summary>
    /// GetBuyPara fills this with four item ids (daoju1..daoju4) and their counts (num1..num4).
    /// OnBuyConfirmDone sends whatever it holds at that moment, which is the data CheckAvailAndNote
    /// last filled.
    /// </summary>
    public BuyItems m_BuyItems = new BuyItems();
    public BuyObjContainer m_BuyObjContainer;
    public StoreObjContainer m_StoreObjContainer;
    public StoreNoteContainer m_StoreNoteContainer;
    public GameObject m_goStoreBuyExDlg;

    public ComNote m_ComNote;
    public UILabel m_ulMoneyNum;
    public UILabel m_ulOwnMoneyNum;
    public UIButton m_ubBuyConfirm;
    /// <summary>
    /// Total price of the chosen items, rebuilt from zero by RefreshSpendCoins and compared with
    /// the role's money before a purchase.
    /// </summary>
    private int m_CoinsSpend;

    private List<ObjData> m_EqmChoselist = new List<ObjData>();
    /// <summary>
    /// The store item pressed most recently; ContinueInc adds it again while the press lasts.
    /// </summary>
    private GameObject m_goIncItem;
    /// <summary>
    /// Because this is static, any pending top-up state is shared by all StoreDlg instances and
    /// outlives a single dialog.
    /// </summary>
    static MoneyBuyProc m_MoneyBuyProc = new MoneyBuyProc();

    void Awake()
    {
        // Outside the store scene, the loading scene is started asynchronously, and the camera
        // setup below still runs.
        if (!Loading.IsScence(Loading.Scences.Store))
        {
            Application.LoadLevelAsync("loading");
        }
        Global.SetCamera();
    }

    void Start()
    {
        Show();
        // The top-up panel starts hidden and is opened only by OnBuyCoinBtn.
        m_goStoreBuyExDlg.SetActive(false); 
    }

    public override void ShowDone()
    {
        // Init runs first, so the server callback is registered before the prop and equipment
        // requests below are sent.
        Init();

        m_BuyObjContainer.Init();

        // Offline, props and equipment are not requested, but Init has already sent getUserMoney,
        // and its reply still rebuilds the store list.
        if (!Global.IsOffLine)
        {
            ServerMng.Send.getDaoju();
            ServerMng.Send.getEquip();
        }

        StepSaveLog.RecordStartTime(Global.SaveStep.Store_Dlg);
    }

    /// <summary>
    /// Builds the store list from a list the caller supplies instead of the configured shop list.
    /// </summary>
    public void RefreshStoreListForGuide(List<ObjData> shopGuideList)
    {
        m_StoreObjContainer.Init(shopGuideList);
    }

    /// <summary>
    /// Rebuilds the list from ObjConf's shop list. It is called after each prop, equipment and
    /// money reply, so the items are destroyed and recreated several times while the screen opens.
    /// </summary>
    void RefreshStoreList()
    {
        List<ObjData> shopList = ObjConf.Instant.GetShopList();
        m_StoreObjContainer.Init(shopList);
    }

    public void OnCloseClick()
    {
        Hide();
    }

    public override void HideDone()
    {
        // Runs after the hide finishes and returns to the main menu scene.
        Loading.LoadScence(Loading.Scences.MainMenu, true);
    }

    private void Init()
    {
        m_RoleData = Global.getInstance().RoleData;
        // The money labels are set here only when ArmData.ID is not -1; otherwise the owned-money
        // label waits for the GETUSERMONEY reply.
        if (m_RoleData.ArmData.ID != -1)
        {
            m_ulOwnMoneyNum.text = m_RoleData.Money.ToString();
            m_ulMoneyNum.text = m_CoinsSpend.ToString();
        }

        ServerMng.instance.Add(this.gameObject, onCallBack_Main);
        ServerMng.Send.getUserMoney();
    }

    /// <summary>
    /// Adds one of the clicked store item to the buy slots in two passes. First, a slot already
    /// holding the same id gets its count raised by one. Otherwise, the first slot that is empty,
    /// has a zero count or is the last slot takes the item with count 1. Example with three slots
    /// holding A, B and C, all counted: choosing D replaces C in the last slot, C becomes
    /// selectable again in the store list, and D is greyed out.
    /// </summary>
    public void OnStoreBeChoseClick(GameObject go)
    {
        // ContinueInc passes m_goIncItem here, so a null object is ignored.
        if (go == null) return;

        ObjItem objItem = go.GetComponent<ObjItem>();

        print("OnStoreBeChoseClick=" + objItem.objItem.ID);
        bool isTheSameBuyItem = false;
        for (int i = 0; i < m_BuyObjContainer.BuyObjItemArr.Length; i++)
        {
            BuyObjItem buyObjItem = m_BuyObjContainer.BuyObjItemArr[i];
            if (buyObjItem.objItem!=null && buyObjItem.objItem.ID == objItem.objItem.ID)
            {
                buyObjItem.BuyNum++;
                buyObjItem.Refresh(objItem.objItem);
                isTheSameBuyItem = true;
                break;
            }
        }

        if (!isTheSameBuyItem)
        {
            for (int i = 0; i < m_BuyObjContainer.BuyObjItemArr.Length; i++)
            {
                BuyObjItem buyObjItem = m_BuyObjContainer.BuyObjItemArr[i];
                // Because the last slot always matches, a new item never goes unplaced; when every
                // slot is full, the last slot's item is overwritten.
                if (buyObjItem.objItem == null || i == m_BuyObjContainer.BuyObjItemArr.Length-1 || buyObjItem.BuyNum == 0)
                {
                    buyObjItem.BuyNum = 1;
                    if (buyObjItem.objItem!=null && i == m_BuyObjContainer.BuyObjItemArr.Length - 1)
                    {
                        m_StoreObjContainer.SetValid(buyObjItem.objItem.ID, true);//非空使用有效 比如 购买最后一个后 同时购买正在选择的兵器 保证容器列表 框内消失
                    }
                    buyObjItem.Refresh(objItem.objItem);
                    // The chosen item stays greyed out in the store list while it sits in a slot.
                    // OnRemoveClick and the last-slot case above make it selectable again.
                    m_StoreObjContainer.SetValid(buyObjItem.objItem.ID, false);
                    break;
                }
            }
        }
        // The total is recomputed after every change, and OnBuyConfirmClick relies on this stored
        // value.
        RefreshSpendCoins();
    }

    /// <summary>
    /// Finds the slot that owns the clicked button and makes its item selectable again, reading the
    /// id before the slot is reset. It then clears the slot and recomputes the total.
    /// </summary>
    public void OnRemoveClick(GameObject go)
    {
        BuyObjItem buyObjItem = NGUITools.FindInParents<BuyObjItem>(go);
        m_StoreObjContainer.SetValid(buyObjItem.objItem.ID,true);
        buyObjItem.Reset();
        RefreshSpendCoins();
    }

    public void OnSellInfoClick(GameObject go)
    {
        SellObjItem sellObjItem = NGUITools.FindInParents<SellObjItem>(go);

        // The note container shows the picture popup when a bundled picture exists for the id, and
        // the text popup otherwise.
        m_StoreNoteContainer.ShowNotePic(sellObjItem.objItem.Name, sellObjItem.objItem.Desc, ObjItem.GetTimeSpan(sellObjItem.objItem, true), sellObjItem.objItem.ID);
    }

    /// <summary>
    /// Opens the picture popup directly for the id, using a fixed time-span text. If the id is not
    /// in the shop list, nothing is shown; if it appears more than once, the popup is filled once
    /// for each match.
    /// </summary>
    public void OnSellInfoInGuide(int id)
    {
        List<ObjData> shopList = ObjConf.Instant.GetShopList();
        foreach (ObjData objData in shopList)
        {
            if (objData.ID == id)
                m_StoreNoteContainer.ShowNotePicDirct(objData.Name, objData.Desc, "有效时间", id);
        }
    }

    public void OnBuyConfirmClick()
    {
        StepSaveLog.RecordStartTime(Global.SaveStep.StoreBuy_Click);

        // Compares the stored total from the last RefreshSpendCoins with the current money. When
        // money is short, it shows a note, records state 3 and closes the buy-click log.
        if (m_CoinsSpend > Global.getInstance().RoleData.Money)
        {
            m_ComNote.ShowNote("金币数不够，请购买", Global.UlColor.Default, 2f);

            StepSaveLog.RecordState(Global.SaveStep.StoreBuy_Click, 3);
            StepSaveLog.RecordEndTime(Global.SaveStep.StoreBuy_Click);
            StepSaveLog.Record(Global.SaveStep.StoreBuy_Click);

            return;
        }
        if (CheckAvailAndNote())//金币界面通知
        {
           // The OK button leads to OnBuyConfirmDone, which sends the purchase; Cancel only closes
           // the step log through QuitBuObj.
           CommConfirmDlg dlg= Global.ShowCommConfirm(this.gameObject, "共" + Global.SetStrColor(Global.UlColor.Yellow, m_CoinsSpend.ToString() + "[-]金币,\n确认购买?"), string.Empty);
           dlg.OnOKCallBack = OnBuyConfirmDone;
           dlg.OnCancelCallBack = QuitBuObj;
        }

    }

    /// <summary>
    /// Ends the buy-click log without recording a state; it is used when the confirmation is
    /// cancelled.
    /// </summary>
    private void QuitBuObj()
    {
        StepSaveLog.RecordEndTime(Global.SaveStep.StoreBuy_Click);
        StepSaveLog.Record(Global.SaveStep.StoreBuy_Click);
    }

    /// <summary>
    /// Refills m_BuyItems from the slots and returns true only when neither the four ids nor the
    /// four counts sum to zero; otherwise it shows a red note. Example: ids 3,0,0,0 with counts
    /// 0,0,0,0 gives the zero-quantity note, while ids 3,0,0,0 with counts 2,0,0,0 returns true.
    /// </summary>
    public bool CheckAvailAndNote()
    {
        m_BuyObjContainer.GetBuyPara(m_BuyItems);

        print("购买 " + m_BuyItems.daoju1 + " " + m_BuyItems.num1 + " " + m_BuyItems.daoju2 + " " + m_BuyItems.num2 + " " + m_BuyItems.daoju3 + " " + m_BuyItems.num3 +
             " " + m_BuyItems.daoju4 + " " + m_BuyItems.num4);
        int ItemsTypeNum = m_BuyItems.daoju1 + m_BuyItems.daoju2 + m_BuyItems.daoju3 + m_BuyItems.daoju4;
        if (ItemsTypeNum == 0)
        {
            m_ComNote.ShowNote("请选择物品!", Global.UlColor.Red, 2f);
        }
        else
        {
            int ItemsNum = m_BuyItems.num1 + m_BuyItems.num2 + m_BuyItems.num3 + m_BuyItems.num4;
            if (ItemsNum == 0)
            {
                m_ComNote.ShowNote("数量不可以为零!", Global.UlColor.Red, 2f);
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The slot count is changed outside this class; this method only recomputes the total.
    /// </summary>
    public void OnBuyDecClick()
    {
        RefreshSpendCoins();
    }

    public void OnBuyIncClick()
    {
        RefreshSpendCoins();
    }

    public void OnBuyConfirmDone()
    {

        // Sends the four id and count pairs that CheckAvailAndNote stored. The note is shown with
        // a -1 duration, and the confirm button stays disabled until a successful BUY_DAOJU reply
        // re-enables it.
        ServerMng.Send.buyDaoju(m_BuyItems.daoju1, m_BuyItems.num1, m_BuyItems.daoju2, m_BuyItems.num2, m_BuyItems.daoju3, m_BuyItems.num3, m_BuyItems.daoju4, m_BuyItems.num4);
        m_ComNote.ShowNote("购买中.....", -1f);
        m_ubBuyConfirm.enabled = false;
    }

    /// <summary>
    /// Sums price times count for each pair whose id resolves in ObjConf; ids that do not resolve
    /// add nothing. Example: price 50 with count 2 plus price 30 with count 1 gives 130. With only
    /// 120 coins, the label shows 130 in red.
    /// </summary>
    private void RefreshSpendCoins()
    {
        m_CoinsSpend = 0;
        m_BuyObjContainer.GetBuyPara(m_BuyItems);
        ObjData objData1 = ObjConf.Instant.Get(m_BuyItems.daoju1);
        if (objData1 != null)
        {
            m_CoinsSpend = objData1.Price * m_BuyItems.num1;
        }
        ObjData objData2 = ObjConf.Instant.Get(m_BuyItems.daoju2);
        if (objData2 != null)
        {
            m_CoinsSpend += objData2.Price * m_BuyItems.num2;
        }
        ObjData objData3 = ObjConf.Instant.Get(m_BuyItems.daoju3);
        if (objData3 != null)
        {
            m_CoinsSpend += objData3.Price * m_BuyItems.num3;
        }
        ObjData objData4 = ObjConf.Instant.Get(m_BuyItems.daoju4);
        if (objData4 != null)
        {
            m_CoinsSpend += objData4.Price * m_BuyItems.num4;
        }

        if (m_CoinsSpend > Global.getInstance().RoleData.Money)
        {
            m_ulMoneyNum.text = Global.SetStrColor(Global.UlColor.Red, m_CoinsSpend.ToString());
        }
        else
        {
            m_ulMoneyNum.text = m_CoinsSpend.ToString();
        }
    }

    /// <summary>
    /// Clears every slot. A successful purchase calls it by name through Invoke after one second.
    /// </summary>
    private void ResetAllBuyItems()
    {
        for (int i = 0; i < m_BuyObjContainer.BuyObjItemArr.Length; i++)
        {
            m_BuyObjContainer.BuyObjItemArr[i].Reset();
        }
    }

    /// <summary>
    /// Reports the click to the server, then opens the top-up panel for each login type listed; for
    /// Uid login it also shows a note. Any other login type opens nothing, but the step timer still
    /// starts.
    /// </summary>
    public void OnBuyCoinBtn()
    {
        ServerMng.Send.clickBuyMoney();

        if (Global.LoginType == Global.Login_Type.Uid)
        {
            m_goStoreBuyExDlg.SetActive(true);

            m_ComNote.ShowNote("暂时未开放", Global.UlColor.Default, 2f);
        }
        else if (Global.LoginType == Global.Login_Type.Pt360)
        {
            m_goStoreBuyExDlg.SetActive(true);
        }
        else if (Global.LoginType == Global.Login_Type.DangLe)
        {
            m_goStoreBuyExDlg.SetActive(true);
        }
        else if (Global.LoginType == Global.Login_Type.Pt91)
        {
            m_goStoreBuyExDlg.SetActive(true);
        }

        StepSaveLog.RecordStartTime(Global.SaveStep.StoreBuyCoin_Dlg);
    }

    void OnDisable()
    {
        // Closes the store-screen step log whenever the dialog is disabled.
        StepSaveLog.RecordEndTime(Global.SaveStep.Store_Dlg);
        StepSaveLog.Record(Global.SaveStep.Store_Dlg);
    }

    /// <summary>
    /// Handles the server replies for this screen. Global.ServerComProcess runs afterwards for
    /// every command, including those not handled here.
    /// </summary>
    void onCallBack_Main(MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object data = args.data;
        string msg = args.msg;

        print(msg);

        switch (cmd)
        {
            case MsgType.BUY_DAOJU:
                com.obsarix.proto.BuyDaojuResp buyDaojuResp = data as com.obsarix.proto.BuyDaojuResp;
                print(buyDaojuResp.ErrNO);
                // Success needs ErrNO 0 and num above 0. In that case the slot counts are zeroed
                // at once, money is taken from the reply's coin field, inventory and money are
                // requested again, and the slots are fully reset one second later. ErrNO 0 with
                // num 0 records state 2. A non-zero ErrNO leaves the logs and the button as they
                // are.
                if (buyDaojuResp.ErrNO == 0)
                {
                    if (buyDaojuResp.num > 0)
                    {
                        m_ComNote.ShowNote("购买成功！", Global.UlColor.Green, 2f);
                        m_ubBuyConfirm.enabled = true;
                        for (int i = 0; i < m_BuyObjContainer.BuyObjItemArr.Length; i++)
                        {
                            if (m_BuyObjContainer.BuyObjItemArr[i].objItem != null)
                            {
                                m_BuyObjContainer.BuyObjItemArr[i].BuyNum = 0;
                            }
                        }

                        StepSaveLog.RecordState(Global.SaveStep.Store_Dlg, 1);

                        m_ulMoneyNum.text = "0";
                        m_RoleData.Money = buyDaojuResp.coin;
                        m_ulOwnMoneyNum.text = m_RoleData.Money.ToString();
                        ServerMng.Send.getDaoju();
                        ServerMng.Send.getEquip();
                        ServerMng.Send.getUserMoney();

                        StepSaveLog.RecordState(Global.SaveStep.StoreBuy_Click, 1);

                        Invoke("ResetAllBuyItems", 1f);
                    }
                    else
                    {
                        StepSaveLog.RecordState(Global.SaveStep.StoreBuy_Click, 2);
                    }

                    StepSaveLog.RecordEndTime(Global.SaveStep.StoreBuy_Click);
                    StepSaveLog.Record(Global.SaveStep.StoreBuy_Click);
                }
                break;
            case MsgType.GET_DAOJU:
                com.obsarix.proto.GetDaojuResp getDaojuResp = data as com.obsarix.proto.GetDaojuResp;
                print(getDaojuResp.num);
                Global.getInstance().GetRoleProp(getDaojuResp);
                RefreshStoreList();
                // Sets the container's press handler, which later list rebuilds attach to each new
                // item.
                m_StoreObjContainer.OnPress = new UIEventListener.BoolDelegate(OnPress);
                break;
            case MsgType.GET_EQUIP:
                com.obsarix.proto.GetEquipResp getEquipResp = data as com.obsarix.proto.GetEquipResp;
                Global.getInstance().GetEquip(getEquipResp);
                RefreshStoreList();
                break;
            case MsgType.GETUSERMONEY:
                com.obsarix.proto.GetUserMoneyResp moneyResp = data as com.obsarix.proto.GetUserMoneyResp;
                // The share gain is read before the local money takes the reply's value.
                if (Global.IsShowShare)
                {
                    Global.IsShowShare = false;
                    // The gain is the reply's money minus the local money. For example, 500
                    // returned against 450 held shows a 50-coin note; a gain of zero or less shows
                    // no note.
                    Global.ShowShareMoney = moneyResp.money - Global.getInstance().RoleData.Money;
                    if (Global.ShowShareMoney > 0)
                    {
                        m_ComNote.ShowNote("你分享获得" + Global.SetStrColor(Global.UlColor.Yellow, Global.ShowShareMoney + string.Empty) + "金币", Global.UlColor.Default, 2f);
                    }
                    Global.getInstance().RoleData.Money = moneyResp.money;
                }
                Global.getInstance().RoleData.Money = moneyResp.money;
                Global.getInstance().RoleData.MacthTicketNum = moneyResp.piao;
                m_ulOwnMoneyNum.text = Global.getInstance().RoleData.Money.ToString();
                // Applies while a top-up is pending and the new balance is above the one
                // BuyWaitUpdate saved. It announces the gain and highlights the balance.
                // BuyWaitUpdate then makes the current balance the new base, so the same gain is
                // not reported twice, and the pending flag stays set.
                if (m_MoneyBuyProc.UpdateMoney())
                {
                    m_MoneyBuyProc.BuyWaitUpdate();
                    m_ComNote.ShowNote(Global.SetStrColor(Global.UlColor.Green, "恭喜你!") + "充值" + Global.SetStrColor(Global.UlColor.Yellow, m_MoneyBuyProc.CurMoneyDiff.ToString()) + "成功.", Global.UlColor.Default, 4f);
                    m_ulOwnMoneyNum.text = Global.SetStrColor(Global.UlColor.Yellow, Global.getInstance().RoleData.Money.ToString());
                }
                Global.getInstance().RoleData.MacthTicketNum = moneyResp.piao;

                ObjConf.Instant.Get(55).Num = Global.getInstance().RoleData.MacthTicketNum;//赛门票
                RefreshStoreList();
                break;
        }
        Global.ServerComProcess(cmd);

    }

    /// <summary>
    /// Holding a store item starts repeated adds after one second, then every 0.2 seconds, and
    /// releasing cancels them. A press released within one second adds nothing here.
    /// </summary>
    public void OnPress(GameObject go, bool state)
    {
        print("go=" + go + " state= " + state);
        m_goIncItem = go;

        //state true 长按
        //state false 放开
        if (state)
        {
            InvokeRepeating("ContinueInc", 1, 0.2f);
        }
        else
        {
            CancelInvoke("ContinueInc");
        }
    }

    void ContinueInc()
    {
        OnStoreBeChoseClick(m_goIncItem);
    }



    void Update()//Android设备 外部返回键监听 需要Update轮询 放在 DlgBase中
    {
        Global.EscapeUpdate();
    }

    void OnApplicationQuit()
    {
        // On quit, logs the current scene and then closes the server connection.
        Debug.LogWarning("quit "+ Loading.Scence);

        MainSeverCOM.getInstance().quit();
    }

    /// <summary>
    /// Starts the payment call that matches the login type for the clicked top-up entry; one branch
    /// scales CoinFrom by Global.HL91. The start and end of this step are recorded back to back
    /// around the call.
    /// </summary>
    public void OnBuyExItemClick(GameObject go)
    {
        StoreBuyExItem storeBuyExItem = NGUITools.FindInParents<StoreBuyExItem>(go);

        string sDesc = storeBuyExItem.storeBuyExItemData.Desc;
        switch (Global.LoginType)
        {
            case Global.Login_Type.Pt360:
                ConfAndroid.Quick360Buy(Global.getInstance().RoleData.NickName, storeBuyExItem.storeBuyExItemData.CoinFrom.ToString(), sDesc);//话费类
                break;
            case Global.Login_Type.DangLe:
                ConfAndroid.BuyFixed(1f, "金币", string.Empty);
                break;
            case Global.Login_Type.Pt91:
                ConfAndroid.BuyFixed(storeBuyExItem.storeBuyExItemData.CoinFrom * Global.HL91, sDesc);
                break;
        }

        StepSaveLog.RecordStartTime(Global.SaveStep.StoreBuyCoinItem_Click);
        StepSaveLog.RecordEndTime(Global.SaveStep.StoreBuyCoinItem_Click);
        StepSaveLog.Record(Global.SaveStep.StoreBuyCoinItem_Click);
    }

    /// <summary>
    /// Hides the top-up panel if it has a StoreBuyExDlg component, and in either case closes that
    /// panel's step log.
    /// </summary>
    private void CloseStoreBuyExDlg()
    {
        StoreBuyExDlg dlg = m_goStoreBuyExDlg.GetComponent<StoreBuyExDlg>();
        if (dlg != null)
        {
            dlg.Hide();
        }

        StepSaveLog.RecordEndTime(Global.SaveStep.StoreBuyCoin_Dlg);
        StepSaveLog.Record(Global.SaveStep.StoreBuyCoin_Dlg);
    }

    /// <summary>
    /// Stores the order code in Global and gives it to WaitBuyResp, which then polls the server for
    /// that order.
    /// </summary>
    public void Buy91Order(string code)
    {
        Global.Order91Code = code;
        WaitBuyResp.instance.Init(code);
    }

    /// <summary>
    /// Turns a payment result code into a tip. "0" (success) and "-2" (in progress) both arm
    /// MoneyBuyProc and close the top-up panel, while "-1" and "1" only record a state. Any other
    /// code shows an empty tip. Either button on the tip dialog requests the money again, so the
    /// GETUSERMONEY handler can report the gain.
    /// </summary>
    public void BuyRCode(string code)
    {
        string sTip = string.Empty;
        switch (code)
        {
            case "0":
                sTip = Global.SetStrColor(Global.UlColor.Green, "支付成功") + "\n(等待金币更新..)";
                m_MoneyBuyProc.BuyWaitUpdate();
                CloseStoreBuyExDlg();
                StepSaveLog.RecordState(Global.SaveStep.StoreBuyCoin_Dlg,  4);
                break;
            case "-1":
                sTip = Global.SetStrColor(Global.UlColor.Yellow, "支付取消");
                StepSaveLog.RecordState(Global.SaveStep.StoreBuyCoin_Dlg, 3);
                break;
            case "1":
                sTip = Global.SetStrColor(Global.UlColor.Red, "支付失败");
                StepSaveLog.RecordState(Global.SaveStep.StoreBuyCoin_Dlg, 2);
                break;
            case "-2":
                sTip = Global.SetStrColor(Global.UlColor.Yellow, "支付进行中");
                m_MoneyBuyProc.BuyWaitUpdate();
                CloseStoreBuyExDlg();
                break;
        }
       CommConfirmDlg dlg= Global.ShowCommConfirm(null, sTip, string.Empty); 
       // Depth 300 places the tip dialog above the store panels.
       Global.ChangeDepth(dlg.gameObject,300);
       dlg.OnOKCallBack = ServerMng.Send.getUserMoney;
       dlg.OnCancelCallBack = ServerMng.Send.getUserMoney;
    }

    /// <summary>
    /// Tracks one pending coin top-up. BuyWaitUpdate sets the flag and saves the balance.
    /// UpdateMoney stores the current balance minus the saved one and returns true only when that
    /// difference is positive, for example 700 minus 200 gives 500. UpdateDone clears the flag, and
    /// UseWhenBuy re-saves the balance only while the flag is set.
    /// </summary>
    class MoneyBuyProc
    {
        bool m_IsBuyMoney;
        long m_iOldMoney;
        long m_CurMoneyDiff;

        public long CurMoneyDiff { get { return m_CurMoneyDiff; } }

        public void BuyWaitUpdate()
        {
            m_IsBuyMoney = true;
            m_iOldMoney = Global.getInstance().RoleData.Money;
        }

        public bool UpdateMoney()
        {
            if (m_IsBuyMoney)
            {
                // The difference is stored even when it is zero or negative, and CurMoneyDiff
                // exposes it either way.
                m_CurMoneyDiff = Global.getInstance().RoleData.Money - m_iOldMoney;
                if (m_CurMoneyDiff > 0)
                {
                    return true;
                }
            }
            return false;
        }

        //360充值菜单 
        public void UseWhenBuy()
        {
            if (m_IsBuyMoney)
            {
                m_iOldMoney = Global.getInstance().RoleData.Money;
            }
        }

        public void UpdateDone()
        {
            m_IsBuyMoney = false;
        }
    }
}
