/*
 * Holds the game's shared state and helpers: static settings, plus a lazily created singleton that
 * carries the player's RoleData, store and gift lists, and preferences stored in PlayerPrefs.
 * Server responses come in through InitRoleBaseInfo and the smaller handlers below it, which copy
 * protocol fields into RoleData, rebuild the item, store and gift lists, replace the share texts
 * and pick the share app id by login type. GetRoleProp and GetEquip look up item definitions in
 * ObjConf, and InitRoleBaseInfo loads those definitions, so it needs to run first. The remaining
 * helpers build NGUI dialogs and color tags, size the UI camera, convert server times, and produce
 * a device id cached in memory and in an XML file.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System;
using com.obsarix.proto;
using System.Collections.Generic;

/// <summary>
/// Mixes static members with instance members; the instance members are reached through
/// getInstance, so all callers share one object.
/// </summary>
public class Global
{
    /// <summary>
    /// Selects platform-specific paths: Pt91 routes Escape and QuitGame through ConfAndroid.ndExit,
    /// Uid drops the currency suffix on store item names, and Pt91, Pt360 and DangLe each supply a
    /// local share app id in InitRoleBaseInfo.
    /// </summary>
    public enum Login_Type
    {
        Manual,
        Uid,
        Pt360,
        DangLe,
        Pt91
    }
    public static Login_Type LoginType=Login_Type.Pt91;

    public static string IP="server.game.example";
    public const string LD_IP = "http://www.app.example:9988/Set/";
    public static string IP_1 = string.Empty;
    public static int PORT_1 = 6100;
    public const int PORT_M = 9933;
    public const int PORT_G = 9943;
    public const string ApkVer = "2.2.1";
    public const string StoreObjInfoUrl="http://www.app.example/download/apk/Bomb/BombCartoon/";
    public static int HL91 = 100;
    /// <summary>
    /// Read by ShareDirect only after its half-second wait, so its value at that moment decides
    /// whether the share award is sent.
    /// </summary>
    public static bool IsShareDirect=false;
    public static string GameServerIP = string.Empty;
    public static int GameServerPort = 0;

    public static string Name = "6d12dfc5d2264d2";
    public static string Pw = "123";

    public static string m_sNewUser = string.Empty;
    public static bool m_IsCurActivity = true;
    /// <summary>
    /// When true, InitRoleBaseInfo forces the guide step to End whatever the server sent, which
    /// also marks every PVE mode guide as done.
    /// </summary>
    public bool m_bForbitNewGuide = false;
    public bool m_bHidePublicNote = false;
    public static string Order91Code = string.Empty;

    public static string ServerApkVer = string.Empty;
    public static string ServerApkLink = string.Empty;
    /// <summary>
    /// Filled from the server's winners and totalwinners counts; when both are below 1,
    /// InitRoleBaseInfo sets Prefs_IsPriceDone to true.
    /// </summary>
    public static int GetDailyPrice=0;
    public static int GetTotalPrice = 0;
    public static string DownHttp = string.Empty;

    /// <summary>
    /// Starts as the server's app id, then InitRoleBaseInfo overwrites it with the local id for
    /// Pt91, Pt360 or DangLe whenever that id is not empty.
    /// </summary>
    public static string WXAppID=string.Empty;
	public static bool IsPVPTest_InEdit =false;
	public static bool IsShowShare=false;
	public static long ShowShareMoney=0;

    private RoleData m_RoleData = new RoleData();
    public RoleData RoleData { get { return m_RoleData; } }

    /// <summary>
    /// These lists are cleared and refilled on each InitRoleBaseInfo call; ArmLockMoneyList holds
    /// one entry per armItem with its money and id.
    /// </summary>
    public List<StoreBuyExItemData> StoreExDataslist = new List<StoreBuyExItemData>();
    public List<LuckGiftItemData> LuckGiftDataList = new List<LuckGiftItemData>();
    public List<LevelGiftItemData> LevelGiftDataList = new List<LevelGiftItemData>();
    public List<ArmLockMoney> ArmLockMoneyList = new List<ArmLockMoney>();

    public int CheckRoleID = -1;
    public string CheckRoleName = string.Empty;
    public string CheckRoleLogo = string.Empty;

	public static int LastPassLevel=0;
    /// <summary>
    /// Copied from the server's badmsg field at login.
    /// </summary>
    public static string PorbitMsg = string.Empty;
    public static ScreenSave screenSave = new ScreenSave();

    //战斗采用哪种模式挑战
    public enum BattleType
    {
        Attack,
        GetFlag, 
		AttackHard,
    }
    public BattleType m_BattleType = BattleType.Attack;
    //服务器列表按模式请求 (GetServerReq.type)
    public enum LevelType
    {
        /// <summary>
        /// Numbering starts at 1, so each value is one above the matching BattleType member: Attack
        /// is 0 in BattleType and 1 here, and AttackHard is 2 there and 3 here.
        /// </summary>
        Attack = 1,
        Getflag,
        AttackHard,
    }
	
    //获奖的分享
    public class ShareNote
    {
        /// <summary>
        /// When filled from the server, ShareItem.title goes to Title, info to Note, info2 to
        /// Content and http to Url.
        /// </summary>
        public string WX_Share_Title = string.Empty;
        public string WX_Share_Content = string.Empty;
        public string WX_Share_Note = string.Empty;
        public string WX_Share_Url = string.Empty;
    }
    //微信分享返回状态    
    public enum ShareRespType
    {
        /// <summary>
        /// Values start at 1, so a zero response code matches none of them.
        /// </summary>
        WX_Success = 1,
        WX_Fail = 2,
        WX_NoIstall = 3
    }

    /// <summary>
    /// These three notes are defaults; InitRoleBaseInfo replaces them with server ShareItems whose
    /// id is 1, 2 or 3 respectively.
    /// </summary>
    public static ShareNote ShareNoteGetPrice = new ShareNote()
    {
        WX_Share_Title = "爆爆分享",
        WX_Share_Note = string.Empty,
        WX_Share_Content = "恭喜你获得活动的X等奖，请点击下面分享把喜悦传递出去后截图给客服可领奖，客服联系方式，QQ:xxxxxx",
        WX_Share_Url = "http://www.baidu.com"
    };
    //PVP开始前分享
    public static ShareNote ShareNotePVP = new ShareNote()
    {
        WX_Share_Title = "爆爆联盟分享",
        WX_Share_Note = string.Empty,
        WX_Share_Content = "爆爆联盟4月-6月举行活动比赛，第一名能获得手机，还有更多丰厚奖励在等着大家。和我组队一起炸翻天吧，取得丰厚奖励吧",
        WX_Share_Url = "http://www.baidu.com"
    };
    public static ShareNote ShareNotePVE = new ShareNote()
    {
        WX_Share_Title = string.Empty,
        WX_Share_Note = "分享",
        WX_Share_Content = "手机上的QQ堂,小米手机和话费天天送,等您来拿!",
        WX_Share_Url = "http://www.baidu.com"
    };

    #region 用户自定义偏移 先暂时用不到
    public class TransfromCus
    {
        public Vector3 position = new Vector3();
        public Quaternion rotation = new Quaternion();
        public Vector3 localScale = new Vector3();
    }
    public enum SaveStep
    {
        RoleInfo_Dlg = 1,
        MainMenu_Dlg ,
        DailyRank_Dlg ,
        TotalRank_Dlg ,
        Rank_Dlg ,
        Store_Dlg ,
        StoreBuyCoin_Dlg , 
        Price_Dlg ,
        LiftBattle_Dlg ,
        LiftBattle_Comfirm_Click ,
        LiftBattle_Cancel_Click ,
        StoreBuy_Click ,
        StoreBuyCoinItem_Click ,
        Share_Click , 
        Team_Dlg,
        Chat_Dlg, 
		Adventure_Dlg,
		AdventureRoleSetting_Dlg, 
		PVPWait_Dlg,
		PVP_Dlg,
    };
    public TransfromCus MainMenuTransfrom = new TransfromCus();
    #endregion
    /// <summary>
    /// Created on the first getInstance call and then reused for the life of the process.
    /// </summary>
    private static Global m_Instance=null;
    /// <summary>
    /// Twenty ranks, lowest first; GetMilitaryRank indexes them directly, so valid indices run from
    /// 0 to 19.
    /// </summary>
    private static string[] m_sMilitaryRank = {"新兵","列兵","三等兵","二等兵","一等兵","下士","中士","上士","军士长","少尉",
                                                 "中尉","上尉","少校","中校","上校","准将","少将","中将","上将","元帅"};

    public string Account = "test012";
    public string PassWord = "123";
    public static Global getInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new Global();
        }
        return m_Instance;
    }
    public string m_bPublicNoteCus = string.Empty;

    // Public accessors for preferences
    public bool Prefs_SoundOn
    {
        get
        {
            // Stored as an int where On is 0 and Off is 1; a missing key reads as On, so sound
            // starts enabled on a fresh install.
            return PlayerPrefs.GetInt("Prefs_SoundOn", (int)Prefs_OnOff.On) == (int)Prefs_OnOff.On;
        }
        set { PlayerPrefs.SetInt("Prefs_SoundOn", value ? (int)Prefs_OnOff.On : (int)Prefs_OnOff.Off); }
    }
    public bool Prefs_MusicOn
    {
        get { return PlayerPrefs.GetInt("Prefs_MusicOn", (int)Prefs_OnOff.On) == (int)Prefs_OnOff.On; }
        set { PlayerPrefs.SetInt("Prefs_MusicOn", value ? (int)Prefs_OnOff.On : (int)Prefs_OnOff.Off); }
    }
    public string Prefs_RecordAccoutDone
    {
        get { return PlayerPrefs.GetString("Prefs_RecordAccoutDone", string.Empty); }
        set { PlayerPrefs.SetString("Prefs_RecordAccoutDone", value); }
    }
    /// <summary>
    /// On is 0 and Off is 1, so a stored 0 means enabled for both sound and music.
    /// </summary>
    enum Prefs_OnOff
    {
        On,
        Off
    }
    /// <summary>
    /// NeedGuide is 0 and GuideDone is 1; Prefs_IsGuide and Prefs_IsPriceDone both use this
    /// encoding.
    /// </summary>
    enum Prefs_Guide
    {
        NeedGuide,
        GuideDone
    }
    public bool Prefs_IsGuide
    {
        // A missing key reads as NeedGuide, so a fresh install reports that the guide is still
        // needed.
        get { return PlayerPrefs.GetInt("Prefs_IsGuide", (int)Prefs_Guide.NeedGuide) == (int)Prefs_Guide.NeedGuide; }
        set { PlayerPrefs.SetInt("Prefs_IsGuide", value ? (int)Prefs_Guide.NeedGuide : (int)Prefs_Guide.GuideDone); }
    }
    public bool Prefs_IsPriceDone
    {
        // Unlike Prefs_IsGuide, the default here is GuideDone, so a missing key reads as false.
        get { return PlayerPrefs.GetInt("Prefs_IsPriceDone", (int)Prefs_Guide.GuideDone) == (int)Prefs_Guide.NeedGuide; }//False为已经领过
        set { PlayerPrefs.SetInt("Prefs_IsPriceDone", value ? (int)Prefs_Guide.NeedGuide : (int)Prefs_Guide.GuideDone); }
    }

    public bool Prefs_GuideAttackDone
    {
        // These three per-mode flags use a different encoding, where 1 is done and a missing key
        // (0) is not done; SetGuidePVE writes all three together.
        get { return 1 == PlayerPrefs.GetInt("Prefs_GuideAttackDone", 0); }
        set { PlayerPrefs.SetInt("Prefs_GuideAttackDone", value?1:0); }
    }
    public bool Prefs_GuideAttackHardDone
    {
        get { return 1 == PlayerPrefs.GetInt("Prefs_GuideAttackHardDone", 0); }
        set { PlayerPrefs.SetInt("Prefs_GuideAttackHardDone", value ? 1 : 0); }
    }
    public bool Prefs_GuideGetFlagDone
    {
        get { return 1 == PlayerPrefs.GetInt("Prefs_GuideGetFlagDone", 0); }
        set { PlayerPrefs.SetInt("Prefs_GuideGetFlagDone", value ? 1 : 0); }
    }
    #region 
    public static IEnumerator ShareDirect(int shareType)
    {
        // Must be run through StartCoroutine; the award request goes out only if IsShareDirect is
        // still true after the delay.
        yield return new WaitForSeconds(0.5f);
        if (IsShareDirect)
        {
            ServerMng.Send.userShareAward(shareType);
        }
    }
   
    public static IEnumerator CountDown(int count, UILabel ul)
    {
        // For count 3 the label shows 3, 2 and 1 for one second each, then clears; a count of 0 or
        // less clears it at once.
        int left = count;
        while (left > 0)
        {
            ul.text = left.ToString();
            yield return new WaitForSeconds(1.0f);
            left--;
        }
        ul.text = string.Empty;
    }
    #endregion

    #region 公共方法
    public enum UlColor { Default, Red, Blue, LightBlue, Green, Yellow };
    #region 服务端反馈控制相关的
    /// <summary>
    /// 接收无功能相关的
    /// 4断开
    /// 2登陆失败
    /// </summary>
    /// <param name="cmd"></param>
    public static void ServerComProcess(byte cmd)
    {
        // Both handled codes show a red message, raise the dialog by 500 depth and quit on OK; any
        // other code is ignored. ShowCommConfirm returns an already open dialog if one exists, so
        // the depth and callback then land on that dialog.
        switch (cmd)
        {
            case MsgType.CONNECTION_LOST:
                m_QuitDlg = Global.ShowCommConfirm(null, Global.SetStrColor(Global.UlColor.Red, "连接断开!"), string.Empty);
                Global.ChangeDepth(m_QuitDlg.gameObject, 500);//置顶
                m_QuitDlg.OnOKCallBack = new CommConfirmDlg.OnOKDelegate(Global.QuitGame);
                break;
            case MsgType.LOGIN_ERROR:
                m_QuitDlg = Global.ShowCommConfirm(null, Global.SetStrColor(Global.UlColor.Red, "登陆失败!"), string.Empty);
                Global.ChangeDepth(m_QuitDlg.gameObject, 500);//置顶
                m_QuitDlg.OnOKCallBack = new CommConfirmDlg.OnOKDelegate(Global.QuitGame);
                break;
        }
    }
    public static bool IsOffLine = false;
    /// <summary>
    /// Enters play without a server by giving the role the arm config with id 1 and loading the
    /// main menu scene.
    /// </summary>
    public static void OffLine()
    {
        IsOffLine = true;
        getInstance().RoleData.ArmData = ArmConf.Instant.Get(1);
        Loading.LoadScence(Loading.Scences.MainMenu, true);
    }
    private static CommConfirmDlg m_QuitDlg = null;
    public static void ServerCommMsg(int iMsgType)
    {
        // Only CONNECTION_LOST is acted on; unlike ServerComProcess, it offers a reconnect instead
        // of quitting.
        if (iMsgType == MsgType.CONNECTION_LOST)
        {
            UnityEngine.Debug.LogWarning("连接失败!!");
            Global.ShowNetErrDlg();
        }
    }
    private static void ShowNetErrDlg()
    {
        // OK and Cancel are both wired to Reconnect, so either choice restarts the connection.
        CommConfirmDlg dlg = Global.ShowCommConfirm(null, "网络失败!\n重新连接");
        dlg.OnOKCallBack = new CommConfirmDlg.OnOKDelegate(Reconnect);
        dlg.OnCancelCallBack = new CommConfirmDlg.OnCancelDelegate(Reconnect);
    }
    public static void SetGuidePVE(bool IsGuide)
    { 
        // A true IsGuide clears all three per-mode done flags so each PVE guide runs again, and
        // false marks them all done.
        getInstance().Prefs_GuideGetFlagDone = !IsGuide;
        getInstance().Prefs_GuideAttackDone = !IsGuide;
        getInstance().Prefs_GuideAttackHardDone = !IsGuide;
    }
    #endregion
    public static void Reconnect()
    {
        // Order matters: NGUI objects get OnDisable first, then the main server connection is
        // closed, and only then is the scene reset.
        NGUITools.Broadcast("OnDisable");
        QuitMainServer();
        Loading.ResetScence();
    }
    private static void QuitMainServer()
    {
        MainSeverCOM.getInstance().quit();
    }
    #endregion
    #region GUI
    public static string GetMilitaryRank(int militaryData)
    {
        // Indexes the rank table directly, so militaryData must lie between 0 and 19.
        return m_sMilitaryRank[militaryData];
    }
    public static T AddChild<T>(GameObject prefab) where T : Component
    {
        // With no parent, the copy keeps the prefab's own transform at the scene root.
        return AddChild<T>(prefab, null);
    }
    public static T AddChild<T>(GameObject prefab, GameObject parent) where T : Component
    {
        // The copy is made active and, when a parent is given, reset to an identity local
        // transform under it with the parent's layer; the return value is the T found on the
        // copy's root object.
        GameObject go = UnityEngine.Object.Instantiate(prefab) as GameObject;
        go.SetActive(true);
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go.GetComponent<T>();
    }
    //设置相机
    public static void SetCamera()
    {
        // Looks up the camera by its scene path and does nothing if that object is missing.
        GameObject cameraGO = GameObject.Find("UI Root (2D)/Camera");
        if (cameraGO != null)
        {
            Camera camera = cameraGO.GetComponent<Camera>();
            // 1280x752 gives 376, which the general formula below also produces (640 divided by
            // 1280/752); 1280x800 is forced to 391, where the formula would give 400.
            if (Screen.width == 1280 && Screen.height == 752)
            {
                camera.orthographicSize = 376f;
            }
            else if (Screen.width == 1280 && Screen.height == 800)
            {
                camera.orthographicSize = 391f;
            }
            else
            {
                float gfScrWHScal = 1.7777778f;//16:9
                float fSrcWHScal = (float)Screen.width / (float)Screen.height;
                if (fSrcWHScal < gfScrWHScal) //比16:9大的情况
                {
                    // This works out to 640 divided by the aspect ratio, which keeps the visible
                    // width at 1280 units; for example, 1024x768 (aspect 1.333) gives a size of
                    // 480.
                    float fSrcHeight = (float)Screen.width / (float)Screen.height * 720.0f;
                    camera.orthographicSize = (720.0f * 640.0f) / fSrcHeight;
                }
                else
                {
                    // At 16:9 or wider the height is fixed at 720 units (twice 360), so wider
                    // screens show more width.
                    camera.orthographicSize = 360.0f;
                }
            }
        }
    }
    public static void EscapeUpdate()
    {
        // GetKeyDown is true only in the frame the key goes down, so this must be called every
        // frame; Escape does nothing unless the login type is Pt91.
        if (Input.GetKeyDown(KeyCode.Escape) && LoginType==Login_Type.Pt91)
        {
            ConfAndroid.ndExit();
        }
    }
    public void UpdateSound()
    {
        // Volume is all or nothing: 1 when sound is on and 0 when it is off.
        NGUITools.soundVolume = Prefs_SoundOn ? 1 : 0;
    }
    public static CommConfirmDlg ShowCommConfirm(GameObject parent, string note, string errNote = "")
    {
        // At most one dialog is shown at a time. If one is already open it is returned as is, and
        // the new note and errNote are not applied.
        CommConfirmDlg dlg = UnityEngine.Object.FindObjectOfType(typeof(CommConfirmDlg)) as CommConfirmDlg;
        if (dlg != null)
        {
            Debug.LogWarning("CommConfirmDlg=" + dlg);
            return dlg;
        }
        // The prefab is loaded from Resources by name; without a parent it is instantiated at the
        // root, otherwise it is added as an NGUI child.
        GameObject prefab = Resources.Load("CommConfirmDlg") as GameObject;
        GameObject go;
        if (parent == null)
        {
            go = UnityEngine.Object.Instantiate(prefab) as GameObject;
        }
        else
        {
            go = NGUITools.AddChild(parent, prefab);
        }
        go.name = "_CommConfirmDlg";
        go.transform.position = Vector3.zero;
        CommConfirmDlg comDlg = go.GetComponent<CommConfirmDlg>();
        comDlg.Show(note, errNote);
        return comDlg;
    }
    public static void QuitGame()
    {
        // Pt91 exits through its SDK call; the other login types sleep for 2 ms and then call
        // Application.Quit.
        if (LoginType == Login_Type.Pt91) ConfAndroid.ndExit();
        else
        {
            System.Threading.Thread.Sleep(2);
            Application.Quit();
        }
    }
    public static long GetNowTime()
    {
        // Returns local-time ticks, counted in 100 ns units from year 1.
        return DateTime.Now.Ticks;
    }
    public static System.DateTime GetNoralTime(string now)
    {
        // The base is the Unix epoch moved to local time. Appending "0000" multiplies the
        // millisecond string by 10000 to get ticks: "1500" becomes 15000000 ticks, which is 1.5 s.
        // long.Parse throws on text that is not a number.
        System.DateTime time = System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        long lTime = long.Parse(now + "0000");
        System.TimeSpan toNow = new System.TimeSpan(lTime);
        return time.Add(toNow);
    }
    /// <summary>
    /// 字符串颜色处理
    /// </summary>
    /// <param name="color"></param>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string SetStrColor(UlColor color, string str)
    {
        // Wraps the text in NGUI color markup, so Red with "x" gives "[ff0000]x[-]"; Default adds
        // no opening tag but still appends the closing "[-]".
        return GetColor(color) + str + "[-]";
    }
    /// <summary>
    /// 字符串颜色处理
    /// </summary>
    /// <param name="color"></param>
    /// <returns></returns>
    public static string SetStrColor(string sNguiFontFormat, string str)
    {
        // Expects a bare hex color such as "00ff00"; the brackets are added here.
        return "[" + sNguiFontFormat + "]" + str + "[-]";
    }
    private static string GetColor(UlColor color)
    {
        switch (color)
        {
            case Global.UlColor.Red:
                return "[ff0000]";
            case Global.UlColor.Green:
                return "[00ff00]";
            case Global.UlColor.Blue:
                return "[0000ff]";
            case Global.UlColor.LightBlue:
                return "[00ffff]";
            case Global.UlColor.Yellow:
                return "[ffff00]";
            case Global.UlColor.Default:
            default:
                return string.Empty;
        }
    }
    public static void Show(GameObject go)
    {
        Display(go, false);
    }
    public static void Hide(GameObject go)
    {
        Display(go, true);
    }
    private static void Display(GameObject go, bool isHide)
    {
        // Hides by moving the object to y = -10000 instead of deactivating it; Show puts it back
        // at the world origin, so any earlier position is lost.
        go.transform.position = isHide ? new Vector3(0, -10000, 0) : Vector3.zero;
    }
    //初始化角色信息
    public void InitRoleBaseInfo(BaseInfoResp baseinfo)
    {
        Debug.Log(baseinfo.arm);
        m_RoleData.ID = (int)baseinfo.rid;
        m_RoleData.NickName = baseinfo.username;
        GameSetting.attr.nick = baseinfo.username;
        // The nickname and arm id are also copied into GameSetting.attr, which gives other code a
        // second copy of these values.
        GameSetting.attr.armId = baseinfo.arm;
        m_RoleData.LogoLink = baseinfo.pic;
        // A sex value of 1 maps to true; every other value maps to false.
        m_RoleData.Sex = baseinfo.sex == 1;
        m_RoleData.ArmData = ArmConf.Instant.Get(baseinfo.arm);
        Debug.Log("m_RoleData.ArmData="+m_RoleData.ArmData);
        m_RoleData.Unlock1 = baseinfo.unlock1;
        m_RoleData.Unlock2 = baseinfo.unlock2;
        m_RoleData.Unlock3 = baseinfo.unlock3;
        m_RoleData.Unlock4 = baseinfo.unlock4;
        m_RoleData.Unlock5 = baseinfo.unlock5;
        m_RoleData.TeamID = baseinfo.tid;
        m_RoleData.Money = baseinfo.money;
		m_RoleData.Gem = baseinfo.gem;
        m_RoleData.Teach=baseinfo.teach;
		Debug.LogWarning("badmsg="+baseinfo.badmsg);
        PorbitMsg = baseinfo.badmsg;
		
        ArmLockMoneyList.Clear();
        foreach (GameArm arm in baseinfo.armItem)
        { 
            ArmLockMoneyList.Add(new ArmLockMoney(arm.money,arm.id));
        }

        // A teach value of 0 is raised to 1 before the cast, so a new player starts at guide step
        // 1; this also changes the response object itself.
        if (baseinfo.teach==0)
        {
            baseinfo.teach++;
        }
        GuideManager.CurStep = (GuideManager.Step)baseinfo.teach;
        if (m_bForbitNewGuide)
        {
            GuideManager.CurStep = GuideManager.Step.End;
        }
        
        // The guide flag is true until the step reaches End, and SetGuidePVE then sets the three
        // per-mode flags to match, so each login with an unfinished guide resets them.
        getInstance().Prefs_IsGuide = GuideManager.CurStep !=GuideManager.Step.End;
        SetGuidePVE(getInstance().Prefs_IsGuide);

        m_RoleData.PublicNote=baseinfo.gonggao;
        // A local notice overrides the server's gonggao only when it is both non-empty and
        // enabled.
        if (PublicNoteConf.PublicNote!=string.Empty && PublicNoteConf.IsEnable)
        {
            m_RoleData.PublicNote = PublicNoteConf.PublicNote;
        }

        ServerApkVer = baseinfo.version;
        ServerApkLink = baseinfo.versionhttp;
        DownHttp = baseinfo.downhttp;

        GetDailyPrice = baseinfo.winners;
        GetTotalPrice = baseinfo.totalwinners;
        // For example, winners 0 and totalwinners 0 store true, while any count of 1 or more
        // stores false.
        if (GetDailyPrice < 1 && GetTotalPrice < 1)
        {
            getInstance().Prefs_IsPriceDone = true;//False表示已经领过
        }
        else
            getInstance().Prefs_IsPriceDone = false;

        // Ids 1, 2 and 3 replace the prize, PVP and PVE share notes; other ids are ignored, and if
        // an id appears twice the last one wins.
        foreach (ShareItem item in baseinfo.shareItem)
        {
            ShareNote _shareNote = new ShareNote();
            _shareNote.WX_Share_Title = item.title;
            _shareNote.WX_Share_Note = item.info;
            _shareNote.WX_Share_Content = item.info2;
            _shareNote.WX_Share_Url = item.http;

            if (item.id == 1)
            {
                ShareNoteGetPrice = _shareNote;
            }
            else if (item.id == 2) 
            {
                ShareNotePVP = _shareNote;
            }
            else if (item.id == 3)
            {
                ShareNotePVE = _shareNote;
            }
        }


        getInstance().RoleData.MacthTicketNum=baseinfo.piao;

        //Level奖励
        getInstance().LevelGiftDataList.Clear();
        foreach (LevelAwardItem item in baseinfo.levelAwardItem)
        {
            // The item id and count arrive as strings and are parsed here; int.Parse throws on
            // text that is not a number.
            int _id=int.Parse(item.item);
            int _num = int.Parse(item.itemnum);
            getInstance().LevelGiftDataList.Add(new LevelGiftItemData(item.coin,_id,_num,item.level,item.type));
        }

        getInstance().StoreExDataslist.Clear();//根本原因是因为PVP功能去掉了折扣超值礼包的原始数据相加一起了
        getInstance().LuckGiftDataList.Clear();
        ObjConf.Instant.ListObjDataList.Clear();
        foreach (GameItem item in baseinfo.gameItem)
        {
            // Items are sorted by iid: below 50 they become ObjConf definitions, 50 to 99 except
            // 55 become store entries, 55 is merged into ObjConf, and 100 or above becomes a luck
            // gift.
            if (item.iid < 50 )
            {
                int _pic = int.Parse(item.pic);
                ObjData ObjDataCarry = new ObjData();
                ObjDataCarry.Desc = item.desc;
                ObjDataCarry.ID = item.iid;
                ObjDataCarry.IsEquip = item.isequip == 1;
                ObjDataCarry.IsTime = item.istime == 1;
                ObjDataCarry.Name = item.name;
                ObjDataCarry.Pic = _pic;
                ObjDataCarry.Price = item.price;
                ObjDataCarry.IsShop = item.shop == 1;
                ObjDataCarry.CoinType = item.cointype;
                ObjDataCarry.IsFigth = item.fight == 1;
                ObjConf.Instant.ListObjDataList.Add(ObjDataCarry);
            }
            #region  在91平台 当商品ID大于等于50的时候，iid就不是自己所需要定义的id了，它另外设置在商品的ItemTid里面
            else if (item.iid < 100 && item.iid != 55)
            {
                int _pic = int.Parse(item.pic);
                string _Name = string.Empty;
                // The pic field doubles as the amount; for example, pic "6" gives the name "6"
                // under Uid and "6元" under the other login types.
                if (LoginType == Login_Type.Uid)
                {
                    _Name = _pic + "";
                }
                else
                {
                    _Name = _pic + "元";
                }

                getInstance().StoreExDataslist.Add(new StoreBuyExItemData(_pic, item.price, _Name, item.desc));
            }
            #endregion
            #region  获得购买金币的10钻的bobo币 由于iid一样，则去统一 类型不重要了
            else if (item.iid == 55)
            {
                int _pic = int.Parse(item.pic);
                ObjData newData = new ObjData();
                newData.Desc = item.desc;
                newData.ID = item.iid;
                newData.IsEquip = item.isequip == 1;
                newData.IsTime = item.istime == 1;
                newData.Name = item.name;
                newData.Pic = _pic;
                newData.Price = item.price;
                newData.IsShop = item.shop == 1;
                newData.CoinType = item.cointype;
                newData.IsFigth = item.fight == 1;

                // An existing entry 55 is updated in place rather than replaced, so any code
                // already holding that ObjData sees the new values.
                if (ObjConf.Instant.Get(55) == null)
                {
                    ObjConf.Instant.Add(newData);
                }
                else
                {
                    ObjData oldData = ObjConf.Instant.Get(55);
                    oldData.Desc = newData.Desc;
                    oldData.ID = newData.ID;
                    oldData.IsEquip = newData.IsEquip;
                    oldData.IsTime = newData.IsTime;
                    oldData.Name = newData.Name;
                    oldData.Pic = newData.Pic;
                    oldData.Price = newData.Price;
                    oldData.IsShop = newData.IsShop;
                    oldData.CoinType = newData.CoinType;
                    oldData.IsFigth = newData.IsFigth;
                }

            }
            #endregion
            else
            {
                getInstance().LuckGiftDataList.Add(new LuckGiftItemData(item.iid, item.price,item.name, item.desc));
            }
        }
        #region 91平台整理列表
        switch (LoginType)
        {
            case Login_Type.Pt91:
                // Assigning the list makes StoreExDataslist refer to the same object as
                // SettingConf.StoreBuyExItemDataList_91, so a change through either name affects
                // both; an empty local list keeps the server's entries.
                if (SettingConf.StoreBuyExItemDataList_91.Count>0)
                {
                    StoreExDataslist = SettingConf.StoreBuyExItemDataList_91;
                }
                
                break;
        }
        #endregion

        WXAppID = baseinfo.appid;
        string sAppidLocal = string.Empty;
        switch (LoginType)
        {
            case Login_Type.Pt91:
                sAppidLocal = SettingConf.Pt_91Appid;
                break;
            case Login_Type.Pt360:
                sAppidLocal = SettingConf.Pt_360Appid;
                break;
            case Login_Type.DangLe:
                sAppidLocal = SettingConf.Pt_DlAppid;
                break;
        }
        // Manual and Uid have no local app id, so they keep the server's appid.
        if (sAppidLocal != string.Empty)
        {
            WXAppID = sAppidLocal;
        }

    }
    //获取角色信息
    public void SetRoleBaseInfo(RoleInfoResp roleinfo)
    {
        RoleData.RoleInfData = RoleInfoData.GetRoleBaseInfo(roleinfo);
    }
    /// <summary>
    /// 获取人物道具信息
    /// </summary>
    public void GetRoleProp(GetDaojuResp getDaoju)
    {
        // The three prop slots are stored first; the list is then rebuilt from the response's
        // items.
        m_RoleData.PropData.Prop1 = getDaoju.c_props1;
        m_RoleData.PropData.Prop2 = getDaoju.c_props2;
        m_RoleData.PropData.Prop3 = getDaoju.c_props3;
        Debug.Log("设置道具");
        Debug.Log(m_RoleData.PropData.Prop1);
        Debug.Log(m_RoleData.PropData.Prop2);
        Debug.Log(m_RoleData.PropData.Prop3);
        m_RoleData.PropData.PropDataList.Clear();
        foreach (ItemInfo iteminfo in getDaoju.items)
        {

            // Num and ETime are written into the shared ObjConf definition itself, so these counts
            // are also visible to anything else reading ObjConf; only items marked IsShop are
            // listed.
            ObjData prop = ObjConf.Instant.Get(iteminfo.iid);
            prop.Num = iteminfo.num;
            prop.ETime = iteminfo.etime;
            if (prop.IsShop)
            {
                m_RoleData.PropData.PropDataList.Add(prop);
            }
        }
    }
    /// <summary>
    /// 设置装备穿戴
    /// </summary>
    public void SetEquip(SetEquipResp setequip)
    {
        // Updates only the three slot ids; EqmDataList is left as it was.
        m_RoleData.EqmData.Eqm1 = setequip.equip1;
        m_RoleData.EqmData.Eqm2 = setequip.equip2;
        m_RoleData.EqmData.Eqm3 = setequip.equip3;
    }
    /// <summary>
    /// 设置道具使用
    /// </summary>
    public void SetPropInUse(SetDaojuResp setDaoju)
    {
        m_RoleData.PropData.Prop1 = setDaoju.c_props1;
        m_RoleData.PropData.Prop2 = setDaoju.c_props2;
        m_RoleData.PropData.Prop3 = setDaoju.c_props3;

        // Mirrors the three slots, in Prop1 to Prop3 order, into a new list for GameSetting.attr.
        List<int> equips = new List<int>();
        equips.Add(m_RoleData.PropData.Prop1);
        equips.Add(m_RoleData.PropData.Prop2);
        equips.Add(m_RoleData.PropData.Prop3);
        GameSetting.attr.equips = equips;
    }
    /// <summary>
    /// 获取装备
    /// </summary>
    public void GetEquip(GetEquipResp getequip)
    {
        m_RoleData.EqmData.Eqm1 = getequip.equip1;
        m_RoleData.EqmData.Eqm2 = getequip.equip2;
        m_RoleData.EqmData.Eqm3 = getequip.equip3;
        m_RoleData.EqmData.EqmDataList.Clear();
        // Unlike GetRoleProp, every item is added here with no IsShop filter, and counts are again
        // written into the shared definitions.
        foreach (ItemInfo iteminfo in getequip.items)
        {
            ObjData prop = ObjConf.Instant.Get(iteminfo.iid);
            prop.Num = iteminfo.num;
            prop.ETime = iteminfo.etime;
            m_RoleData.EqmData.EqmDataList.Add(prop);
        }
    }

    /// <summary>
    /// 获取队伍信息
    /// </summary>
    /// <param name="teamresp"></param>
    public void GetTeamInfo(GetTeamInfoResp teamresp, int ID)
    {
        Debug.Log(teamresp.ErrNO);
        // Any non-zero ErrNO leaves the team data unchanged; the team ID is supplied by the
        // caller.
        if (teamresp.ErrNO == 0)
        {
            m_RoleData.TeamData.CreatorID = (int)teamresp.rid;
            m_RoleData.TeamData.Name = teamresp.tname;
            m_RoleData.TeamData.MemberNum = teamresp.pnum;
            m_RoleData.TeamData.Score = teamresp.exploits;
            m_RoleData.TeamData.ID = ID;
        }
    }
    #endregion

    
    #region 获取UUid
    /// <summary>
    /// Caches the device id once GetUuid has loaded or created it.
    /// </summary>
    private static string m_sUuid = string.Empty;

    /// <summary>
    /// 生成 uuid 。
    /// </summary>
    /// <returns></returns>
    private static string CreateUuid()
    {
        string sUuid = string.Empty;
        // Falls back to a random GUID kept in PlayerPrefs when the platform returns an empty id.
        sUuid = ConfAndroid.GetAndriodUuid();

        if (sUuid == string.Empty)
        {
            sUuid = GetRandomUid();
        }
        // Dashed ids are cut down: a 36-character GUID loses its 4 dashes to leave 32 hex digits,
        // and only the first 15 are kept. Ids without dashes are returned unchanged.
        if (sUuid.Contains("-"))
        {
            sUuid = sUuid.Replace("-", string.Empty);
            sUuid = sUuid.Substring(0, 15);
        }
        Debug.Log("sUuid =" + sUuid);
        return sUuid;
    }
    public static string UUID { get { return GetUuid(); } }
    public static string GetUuid()
    {
        // The first call reads the id from Bomb.xml and later calls return the cached value; if
        // the file is missing, unreadable or holds no id, a new id is created and written back.
        if (m_sUuid != string.Empty)
        {
            return m_sUuid;
        }

        string sFileName = ConfAndroid.Path +"/Bomb.xml";
        try
        {
            XmlTextReader textReader = new XmlTextReader(sFileName);
            // No external resources are resolved while reading the file.
            textReader.XmlResolver = null;
            while (textReader.Read())
            {
                // Every element with attributes overwrites the value, so the last ID attribute in
                // the file wins.
                if (textReader.HasAttributes)
                {
                    m_sUuid = textReader.GetAttribute("ID");
                }
            }
            textReader.Close();

        }
        catch (Exception)
        { 
        }

        if (m_sUuid == string.Empty)
        {
            // Any old file is deleted before a fresh one is written holding a single UID element
            // with an ID attribute.
            if (File.Exists(sFileName))
            {
                File.Delete(sFileName);
            }
            m_sUuid = CreateUuid();

            try
            {
                // Create an XML file for saving the uid
                XmlTextWriter textWriter = new XmlTextWriter(sFileName, System.Text.Encoding.UTF8);
                textWriter.WriteStartElement("UID", null);

                textWriter.WriteAttributeString("ID", m_sUuid);

                textWriter.WriteFullEndElement();
                textWriter.Close();

            }
            catch (Exception)
            { 
            }
        }

        return m_sUuid;
    }
    private static string GetRandomUid()
    {
        // The GUID is generated only once and stored in PlayerPrefs, so later calls return the
        // same value.
        if (PlayerPrefs.GetString("Prefs_RandomUid", string.Empty) == string.Empty)
        {
            string uuid = System.Guid.NewGuid().ToString();
            PlayerPrefs.SetString("Prefs_RandomUid", uuid);
        }
        return PlayerPrefs.GetString("Prefs_RandomUid", string.Empty);
    }
    public static void ChangeDepth(GameObject go, int iDepth)
    {
        // Adds the offset to every widget, including inactive ones; calling this twice on one
        // object adds the offset twice.
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>(true);
        for (int i = 0; i < widgets.Length; i++)
        {
            widgets[i].depth += iDepth;
        }
    }
    public static bool CheckDepth(GameObject go, int iMaxDepth)
    {
        // Returns true as soon as any widget, active or not, has a depth above iMaxDepth.
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>(true);
        for (int i = 0; i < widgets.Length; i++)
        {
            if (widgets[i].depth > iMaxDepth)
            {
                return true;
            }
        }
        return false;
    }

    public static string GetPageInFormat(int totalNum, int pageLen, int curPage)
    {
        // The page count is rounded up: 25 items with 10 per page gives 3 pages, so curPage 2
        // shows "2/3".
        int pageCount = Mathf.CeilToInt((float)totalNum / (float)pageLen);
        return curPage + "/" + pageCount;
    }
    #endregion

    #region
    public static string GetStrInFormat(string s)
    {
        // Turns each literal backslash-n pair, as found in server or config text, into a real line
        // break.
        s = s.Replace("\\n", "\n");
        return s;
    }
    #endregion
}
