/*
 * Runs the pre-battle screen. After the open animation it registers for server replies, asks for
 * the room list that matches the current battle type, asks for the player's props, and sets up the
 * three equip slots for drag and drop. A prop change by the player is only a setDaoju request: the
 * slots update later, when the SET_DAOJU reply reaches onCallBack_Main and the containers are
 * rebuilt from Global's role data. A GET_SERVER reply starts a ping coroutine for each listed
 * room, and those results are copied into the list every second. A SENDROOMINFO reply stores the
 * game server address and loads the main scene.
 */
using UnityEngine;
using com.nz;
using com.nz.sfs;
using com.obsarix.proto;
using System.Net.Sockets;
using System.Collections.Generic;

public class BattleDlg : DlgBase {
    public delegate void GetServerDelegate(int num);
    /// <summary>
    /// Raised after a GET_SERVER reply, with the number of rooms listed.
    /// </summary>
    public GetServerDelegate GetServerDone;
    public delegate void SetServerDelegate();
    /// <summary>
    /// Raised when a room entry is clicked, before the full-room check.
    /// </summary>
    public SetServerDelegate SetServerDone;
    public delegate void GetPropDelegate(int count);
    /// <summary>
    /// Raised after a GET_DAOJU reply, with the reply's num field.
    /// </summary>
    public GetPropDelegate GetPropDone;
    public delegate void SetPropDelegate(int count);
    /// <summary>
    /// Raised after each SET_DAOJU reply with how many of the three slots the reply fills, or 0
    /// when ErrNO is nonzero.
    /// </summary>
    public SetPropDelegate SetPropDone;
    public delegate void GetServerFromListDelegate();
    /// <summary>
    /// Raised after SENDROOMINFO has stored the game server address, before the scene load.
    /// </summary>
    public GetServerFromListDelegate GetServerFromListDone;

    /// <summary>
    /// Replaced in Init by Global's role data; RefreshItemBtnsEffect reads the slot IDs from it.
    /// </summary>
    public RoleData m_RoleData = new RoleData();
    public BattlePropBeChoseContainer m_BattlePropBeChoseContainer;
    public BattlePropChooseContainer m_BattlePropChooseContainer;
    public ServerInfoContainer m_ServerInfoContainer;
    public ComNote m_ComNote;
    public UISprite m_usTitle;
    private List<ObjData> m_EqmChoselist = new List<ObjData>();
    private List<ServerInfoData> m_ServerInfoDataList = new List<ServerInfoData>();
    public GameObject m_goServerInfo;
    public GameObject m_goActivityStart;
    private Ping m_Ping = null;
    private int m_PingCount = 30;
    private bool m_isConnectOk = false;
    /// <summary>
    /// Prop IDs seen in slots 1 to 3 on the last RefreshItemBtnsEffect pass. Starting at -1 means
    /// the first pass treats every slot as changed.
    /// </summary>
    private int[] m_OldPropID = new int[3] { -1, -1, -1 };

	// Use this for initialization
	void Awake () 
    {
        // If the scene was not reached through Loading's Battle state, the loading scene starts
        // loading asynchronously; the rest of Awake still runs.
        if (!Loading.IsScence(Loading.Scences.Battle))
        {
            Application.LoadLevelAsync("loading");
        }
        Global.SetCamera();
    }
	
	protected virtual void Start () 
    {
        // Activity mode shows the activity start panel instead of the room list.
        if (Global.m_IsCurActivity)
        {
            m_goServerInfo.SetActive(false);
            m_goActivityStart.SetActive(true);

        }
        else
        {
            m_goServerInfo.SetActive(true);
            m_goActivityStart.SetActive(false);

        }

        // Plays DlgBase's scale-in; ShowDone runs when it finishes.
        Show();
	}
    public override void ShowDone()
    {
        // Init comes first so the reply callback is registered before the getServer and getDaoju
        // requests are sent.
        Init();
        GetServer();
        SetTitle();
        m_BattlePropBeChoseContainer.Init();
        // Each of the three slots gets EqmSet as its drop handler, which relies on Init having
        // created all three ObjItems.
        for (int n = 0; n < 3; n++)
        {
            m_BattlePropBeChoseContainer.ObjItemArr[n].gameObject.GetComponent<DragDropSurface>().OnDragDropSurface = EqmSet;
        }
        ServerMng.Send.getDaoju();

    }
    public void OnCloseClick()
    {
        Hide();
    }
    /// <summary>
    /// Runs after the close animation started by OnCloseClick and returns to the main menu.
    /// </summary>
    public override void HideDone()
    {
        Loading.LoadScence(Loading.Scences.MainMenu, true);
    }


    public void Init()
    {
        m_RoleData = Global.getInstance().RoleData;

        // From here on, onCallBack_Main receives every server reply for this object.
        ServerMng.instance.Add(gameObject, new ServerMng.ServerMngData.delegateFunc(onCallBack_Main));
    }
    private void GetServer()
    {
        // Each battle type maps to one level type for the room request; any other type sends no
        // request.
        switch (Global.getInstance().m_BattleType)
        {
            case Global.BattleType.Attack:
                ServerMng.Send.getServer((int)Global.LevelType.Attack);
                break;
            case Global.BattleType.GetFlag:
                ServerMng.Send.getServer((int)Global.LevelType.Getflag);
                break;
            case Global.BattleType.AttackHard:
                ServerMng.Send.getServer((int)Global.LevelType.AttackHard);
                break;
        }

        print("game ip = " + Setting.IP_G + " port=" + Setting.PORT_G);

    }

    /// <summary>
    /// Equips a clicked prop. Nothing is sent if its ID is already in a slot. Otherwise it goes to
    /// the first empty slot, or to slot 3 when all are full. Example: slots 1 and 2 filled and slot
    /// 3 empty gives setDaoju(3, id); with all three filled, setDaoju(3, id) replaces slot 3.
    /// </summary>
    public void OnBattleBeChoseClick(GameObject go)
    {
        ObjItem CurObjItem = go.GetComponent<ObjItem>();
        print("OnBattleBeChoseClick=" + CurObjItem.objItem.ID);

        bool IsInBeChose = false;
        for (int n = 0; n < m_BattlePropBeChoseContainer.ObjItemArr.Length; n++)
        {
            if (m_BattlePropBeChoseContainer.ObjItemArr[n].objItem != null &&
                m_BattlePropBeChoseContainer.ObjItemArr[n].objItem.ID == CurObjItem.objItem.ID)
            {
                IsInBeChose = true;
                break;
            }
        }

        if (!IsInBeChose)
        {
            for (int n = 0; n < m_BattlePropBeChoseContainer.ObjItemArr.Length; n++)
            {
                if (m_BattlePropBeChoseContainer.ObjItemArr[n].objItem == null || n == m_BattlePropBeChoseContainer.ObjItemArr.Length - 1)
                {
                    // Slot numbers are 1-based on the server, hence n + 1.
                    ServerMng.Send.setDaoju(n + 1, CurObjItem.objItem.ID);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// ItemId is the slot number set in BattlePropBeChoseContainer.Init, and prop ID 0 asks the
    /// server to clear that slot.
    /// </summary>
    public void OnRemoveClick(GameObject go)
    {
        ObjItem CurObjItem = go.GetComponent<ObjItem>();
        if (CurObjItem.objItem != null)
        {
            print("remove " + CurObjItem.ItemId);
            ServerMng.Send.setDaoju(CurObjItem.ItemId, 0);
        }
        
    }
    public void OnServerInfoClick(GameObject go)
    {
        print("OnServerInfoClick");
        ServerInfoItem CurServerInfoItem = go.GetComponent<ServerInfoItem>();
        // The room is stored before the full check, so it is set even when entry is refused.
        GameSetting.attr.room = CurServerInfoItem.m_ServerInfoData.room;
        if (SetServerDone != null)
        {
            SetServerDone();
        }
        // A full room shows a red note and keeps the dialog open; otherwise the main scene loads.
        if (CurServerInfoItem.m_ServerInfoData.IsFull)
        {
            m_ComNote.ShowNote("满员不能进入!", Global.UlColor.Red);
        }
        else
        {
            Loading.LoadScence(Loading.Scences.SceneMain, false);

            // Outside the guide, the battle type is saved through screenSave.
            if (!GuideManager.IsInGuide())
            {
                Global.screenSave.Set(Global.getInstance().m_BattleType);
            }
        }
    }

    /// <summary>
    /// Shows each slot's prop from Global's role data. A slot whose ID is 0 or less is left as it
    /// is, so a slot emptied on the server stays drawn unless the slots are reset first, as the
    /// SET_DAOJU case does.
    /// </summary>
    public void RefreshBeChoseContainer()
    {
        if (Global.getInstance().RoleData.PropData.Prop1 > 0)
        {
            m_BattlePropBeChoseContainer.Refresh(1, ObjConf.Instant.Get(Global.getInstance().RoleData.PropData.Prop1));

        }
        if (Global.getInstance().RoleData.PropData.Prop2 > 0)
        {
            m_BattlePropBeChoseContainer.Refresh(2, ObjConf.Instant.Get(Global.getInstance().RoleData.PropData.Prop2));

        }
        if (Global.getInstance().RoleData.PropData.Prop3 > 0)
        {
            m_BattlePropBeChoseContainer.Refresh(3, ObjConf.Instant.Get(Global.getInstance().RoleData.PropData.Prop3));

        }

    }


    /// <summary>
    /// Drop handler: the receiving slot shows the dragged prop at once, and setDaoju asks the
    /// server to put that prop in the slot number. The SET_DAOJU reply then rebuilds the slots.
    /// </summary>
    public void EqmSet(GameObject goDragEqmItem, GameObject goRecvEqmItem)
    {
        ObjItem CurDragObjItem = goDragEqmItem.GetComponent<ObjItem>();
        ObjItem CurRecvObjItem = goRecvEqmItem.GetComponent<ObjItem>();

        CurRecvObjItem.Refresh(CurDragObjItem.objItem);
        print("setEquip= recv--" + CurRecvObjItem.ItemId + " drag--" + CurDragObjItem.objItem.ID);
        ServerMng.Send.setDaoju(CurRecvObjItem.ItemId, CurDragObjItem.objItem.ID);

    }

    public void SetTitle()
    {
        switch(Global.getInstance().m_BattleType)
        {
            case Global.BattleType.Attack:
                m_usTitle.spriteName = "Attack_word";
                break;
            case Global.BattleType.GetFlag:
                m_usTitle.spriteName = "GetFlag_word";
                break;
            case Global.BattleType.AttackHard:
                m_usTitle.spriteName = "AttackHard_word";
                break;
        }
        m_usTitle.MakePixelPerfect();
    }

    void ScaleAllItemBtn()
    {
        m_BattlePropBeChoseContainer.SetAllScale();
        m_BattlePropChooseContainer.SetAllScale();
    }

    /// <summary>
    /// Compares the current slot IDs with m_OldPropID, plays the scale effect only for slots that
    /// changed, and marks equipped props invalid in the choice list. All choice items are made
    /// valid first; then each equipped ID is made invalid, and an emptied slot makes its old ID
    /// valid again. Example: old {5,-1,-1} and new {5,7,0}: slot 2 scales ID 7 in both containers,
    /// and IDs 5 and 7 end up invalid.
    /// </summary>
    public void RefreshItemBtnsEffect()
    {
        int[] IntPropDataList = new int[]{
            m_RoleData.PropData.Prop1,
            m_RoleData.PropData.Prop2,
            m_RoleData.PropData.Prop3};

        m_BattlePropChooseContainer.AvaildAll();

        for (int n = 0; n < 3; n++)
        {
            if (IntPropDataList[n] != m_OldPropID[n])
            {
                m_BattlePropBeChoseContainer.SetScale(IntPropDataList[n]);
                m_BattlePropChooseContainer.SetScale(IntPropDataList[n]);

                if (IntPropDataList[n] == 0)
                {
                    m_BattlePropBeChoseContainer.SetScale(m_OldPropID[n]);

                }
            }

            if (IntPropDataList[n] == 0)
            {
                m_BattlePropChooseContainer.SetValid(m_OldPropID[n], true);
            }
            else
            {
                m_BattlePropChooseContainer.SetValid(IntPropDataList[n], false);
            }

            // Stored so the next call reacts only to slots that change.
            m_OldPropID[n] = IntPropDataList[n];

        }
    }


    /// <summary>
    /// Stops the repeating ping refresh started by GET_SERVER replies.
    /// </summary>
    void OnDisable()
    {
        CancelInvoke("UpdatePingData");
        UnityEngine.Debug.LogWarning("remove Battle");
    }


    /// <summary>
    /// Copies each room's latest ping result into its list entry, then redraws the room items,
    /// which are matched by name.
    /// </summary>
    void UpdatePingData()
    {
        
        foreach (ServerInfoData a in m_ServerInfoDataList)
        {
            a.PingData = a.PingClass.PingData;
        }
        m_ServerInfoContainer.Refresh(m_ServerInfoDataList);
    }

    #region 服务器端初始化回调
    void onCallBack_Main(MServerEventArgs args)
    {
        // Each reply carries a command byte, a payload object that is cast per case, and a message
        // string.
        byte cmd = args.cmd;
        System.Object obj = args.data;
        string sMsg = args.msg;

        print(sMsg);

        switch (cmd)
        {
            case MsgType.GET_DAOJU:
                // Stores the prop reply in Global, rebuilds the choice list from it and fills the
                // slots. The scale and effect passes run 0.1 s later through Invoke.
                GetDaojuResp daoju_resp = obj as GetDaojuResp;
                print(daoju_resp.num);
                Global.getInstance().GetRoleProp(daoju_resp);
                if (GetPropDone != null)
                {
                    GetPropDone(daoju_resp.num);
                }
                m_BattlePropChooseContainer.Init(Global.getInstance().RoleData.PropData.PropDataList);
                    RefreshBeChoseContainer();

                Invoke("ScaleAllItemBtn", 0.1f);
                Invoke("RefreshItemBtnsEffect", 0.1f);

                break;


            case MsgType.SET_DAOJU:
                com.obsarix.proto.SetDaojuResp setResp = obj as com.obsarix.proto.SetDaojuResp;
                print(setResp.ErrNO);
                // Counts the slots the reply fills. It stays 0 when ErrNO is nonzero, and Global
                // is not updated in that case.
                int setpropcount = 0;
                if (setResp.ErrNO == 0)
                {
                    Global.getInstance().SetPropInUse(setResp);
                    setpropcount += setResp.c_props1 > 0 ? 1 : 0;
                    setpropcount += setResp.c_props2 > 0 ? 1 : 0;
                    setpropcount += setResp.c_props3 > 0 ? 1 : 0;
                }
                if (SetPropDone != null)
                {
                    SetPropDone(setpropcount);
                }
                // The slots are cleared before refilling because RefreshBeChoseContainer skips
                // empty slots and would keep showing a removed prop.
                m_BattlePropBeChoseContainer.ResetAll();
                RefreshBeChoseContainer();
                RefreshItemBtnsEffect();
                break;
            case MsgType.GET_SERVER:
                GetServerResp serverResp = obj as GetServerResp;
                print(serverResp.servers.Count);
                // The list is rebuilt from this reply, and earlier entries are discarded.
                m_ServerInfoDataList.Clear();
                foreach (var a in serverResp.servers)
                {
                    ServerInfoData CurData = new ServerInfoData();
                    CurData.Name = a.nickname;
                    CurData.room = a.room;
                    CurData.Num = a.curUser;
                    CurData.TotalNum = a.topUser;

                    UnityEngine.Debug.LogWarning("ip=" + a.ip);
                    UnityEngine.Debug.LogWarning("http=" + a.speedhttp);
                    
                    // A room counts as full once current users reach the cap, for example 50 of
                    // 50.
                    CurData.IsFull = a.curUser >= a.topUser;

                    PingClass CurPingClass = new PingClass();
                    // Each room gets its own PingClass, whose coroutine runs on this dialog.
                    StartCoroutine(CurPingClass.PingCheck(a.speedhttp, a.ip));
                    CurData.PingClass = CurPingClass;
                    InvokeRepeating("UpdatePingData", 0.1f, 1);
                    m_ServerInfoDataList.Add(CurData);
                }
                m_ServerInfoContainer.Init(m_ServerInfoDataList);
                if (GetServerDone != null)
                {
                    GetServerDone(m_ServerInfoDataList.Count);
                }
                break;

            // Records the room and game server address sent by the server in GameSetting, Global
            // and Setting, raises GetServerFromListDone, then loads the main scene.
            case MsgType.SENDROOMINFO:
                SendGameRoomInfoMsg sendGameMsg = obj as SendGameRoomInfoMsg;
                UnityEngine.Debug.LogWarning(sendGameMsg.ip);
                UnityEngine.Debug.LogWarning(sendGameMsg.port);
                UnityEngine.Debug.LogWarning(sendGameMsg.roomname);
                GameSetting.attr.room = sendGameMsg.roomname;
                Global.GameServerIP = sendGameMsg.ip;
                Global.GameServerPort = sendGameMsg.port;

                Setting.IP_G = sendGameMsg.ip;
                Setting.PORT_G = sendGameMsg.port;
                Global.GameServerPort = sendGameMsg.port;
                if (GetServerFromListDone != null)
                {
                    GetServerFromListDone();
                }
                if (!GuideManager.IsInGuide())
                {
                    Global.screenSave.Set(Global.getInstance().m_BattleType);
                }

                    // Records the end time and step of the PVP wait in StepSaveLog before the
                    // scene changes.
                    StepSaveLog.RecordEndTime(Global.SaveStep.PVPWait_Dlg);
                    StepSaveLog.Record(Global.SaveStep.PVPWait_Dlg);

                Loading.LoadScence(Loading.Scences.SceneMain, false);
                break;

            default:
                break;
                
        }
        // Runs for every command, including ones the switch does not handle.
        Global.ServerComProcess(cmd);
    }
    #endregion

    void Update()
    {
        // Called each frame to pass escape handling to Global.
        Global.EscapeUpdate();
    }

    void OnApplicationQuit()
    {
        UnityEngine.Debug.LogWarning("quit " + Loading.Scence);
        // Tells the main server connection to quit when the application closes.
        MainSeverCOM.getInstance().quit();
    }
}
