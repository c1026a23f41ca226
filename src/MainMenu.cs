/*
 * Runs the main menu scene. Awake sends the player to the loading scene when the menu scene is not
 * current, sets up the camera and the match-ticket label, and starts the guide-note download once
 * per run while the guide is unfinished. Start restores the tilt of the rotating screen and
 * registers onCallBack_Main with ServerMng, so GETUSERMONEY replies refresh the ticket count and
 * the money. It then requests the money. Buttons save the background transform into Global and
 * load other scenes. Drags tilt m_goScreenMove around z inside fixed limits, and after release
 * Update springs the leftover tilt back. Static fields keep one-time flags and the tilt across
 * reloads of the menu.
 */
using UnityEngine;

public class MainMenu : DraggablePanel
{
    public GameObject m_goBg;
    public GameObject m_goScreenMove;
    public GameObject m_goFarBgMove;
    public GameObject m_goWindBgMove;
    public GameObject m_goPublicNoteDlg;
    public GameObject m_prefabPrice;
    public UIButton m_ubPrice;
    public UILabel m_ulMatchTicketNum;    

    [HideInInspector]
    public PriceDlg m_PriceDlg;

    public ComNote m_ComNote;

    bool m_isPressed = false;
    public AudioClip m_AudioClipBg;
    public static AudioSource m_SourceBg;

    /// <summary>
    /// Last per-drag z step in degrees. After release it keeps being applied while it decays, which
    /// gives the screen inertia. UpdateAngle flips its sign and shrinks it when a limit is hit.
    /// </summary>
    float m_fLast = 0;
    Vector3 m_ScreenMoveFrom = new Vector3(0, 0, 0);
    Vector3 m_ScreenMoveTo = new Vector3(0, 0, 0);
    public float m_Para = -0.5f;
    public float m_ParaY = 0.8f;
    /// <summary>
    /// Together with m_RightLimit this allows z only in 345..360 or 0..24, which is -15 to +24
    /// degrees of tilt.
    /// </summary>
    float m_LeftLimit = 345;    //设置在 180 ~ 360度 间
    float m_RightLimit = 24;    //设置在 0 ~ 180度 间
    /// <summary>
    /// Static so the tilt survives leaving and re-entering the menu. OnDisable writes it and Start
    /// applies it.
    /// </summary>
    static float m_LastAnglesZ = 0;
    public float m_fStrenth = 10;
    public float m_fLimitPara = 0.2f;

    static bool m_bMainMenuExist = false;
    static bool m_bPublicNoteDlgShowOnce = false;
    static bool m_bGuideNoteXMLDownOnce = false;

    static bool m_bWXInitOnce = false;
    public void ShowPublicNoteDlg(string sNote)
    {
        // The flag is static, so the notice appears at most once per application run, even though
        // Start runs again on every return to the menu.
        if (!m_bPublicNoteDlgShowOnce)
        {
            m_bPublicNoteDlgShowOnce = true;
            GameObject go = Instantiate(m_goPublicNoteDlg) as GameObject;
            Global.ChangeDepth(go, 50);
            PublicNoteDlg pd = go.GetComponent<PublicNoteDlg>();
            pd.Show("公告!", sNote);
        }
    }

    void ShowPriceDlg()
    {
        GameObject go = Instantiate(m_prefabPrice) as GameObject;
        Global.ChangeDepth(go, 50);
        m_PriceDlg = go.GetComponent<PriceDlg>();
        // When the prize dialog's confirm finishes, OnPriceComfirmDone marks the prize as done,
        // disables the button and hides the dialog.
        m_PriceDlg.OnComfirmDone = new PriceDlg.OnComfirmDoneDelegate(OnPriceComfirmDone);
    }

    void SetMatchNum()
    {
        m_ulMatchTicketNum.text = Global.getInstance().RoleData.MacthTicketNum + string.Empty;
    }

    void Awake()
    {
        // Awake does not return after starting the async load, so the camera and label setup below
        // still run.
        if (!Loading.IsScence(Loading.Scences.MainMenu))
        {
            Application.LoadLevelAsync("loading");
        }

        Global.SetCamera();

        SetMatchNum();

        if (GuideManager.CurStep != GuideManager.Step.End && !m_bGuideNoteXMLDownOnce)
        {
            m_bGuideNoteXMLDownOnce = true;
            StartCoroutine(GuideConf.DownXml("g_GuideNote.xml", "http://www.game-config.example:9988/Set/"));
        };
    }
    /// <summary>
    /// 检查，并同时处理外面的开关问题
    /// </summary>
    public void CheckAndPlay()
    {
        // Stopping here also covers music being switched off while it plays. The static source is
        // kept for reuse.
        if (!Global.getInstance().Prefs_MusicOn)
        {
            if(m_SourceBg != null)
                m_SourceBg.Stop();
            return;
        }

        if (m_SourceBg != null)
        {
            if (!m_SourceBg.isPlaying)
                m_SourceBg.Play();
        }
        else
        {
            // Play() plays the source's clip property, so the background clip is assigned before
            // the source is restarted.
            m_SourceBg = NGUITools.PlaySound(m_AudioClipBg);
            if (m_SourceBg != null)
            {
                m_SourceBg.Stop();
                m_SourceBg.clip = m_AudioClipBg;
                m_SourceBg.Play();
            }
        }
    }
    // Use this for initialization
    void Start()
    {
       
        m_goScreenMove.transform.eulerAngles = new Vector3(0,0,m_LastAnglesZ);
        // From and To both equal the restored rotation, so UpdateAngle adds no turn. It only
        // clamps to the limits and syncs the background layers.
        m_ScreenMoveFrom = m_goScreenMove.transform.eulerAngles;
        m_ScreenMoveTo = m_goScreenMove.transform.eulerAngles;
        UpdateAngle();

        if (Global.IsOffLine)
        {
            m_ComNote.ShowNote("您现在是在单机模式下!", Global.UlColor.Yellow, 2.0f);
        }   
    
        // The public notice waits until the guide has ended.
        if (Global.getInstance().RoleData.PublicNote != string.Empty && GuideManager.CurStep == GuideManager.Step.End)
        {
            ShowPublicNoteDlg(Global.getInstance().RoleData.PublicNote);
        }
		
		// Add ignores a delegate that is already listed and drops entries whose GameObject was
		// destroyed. Stale registrations from earlier menu instances are therefore removed on a
		// later dispatch.
		ServerMng.instance.Add(gameObject, onCallBack_Main);
        Debug.LogWarning("add mainmenu");


        // In activity mode these buttons are grayed by GameObject name. Their click handlers also
        // refuse with a note.
        if (Global.m_IsCurActivity)
        {
            SetBtnColorDisable("GetFlagHouse");
            SetBtnColorDisable("AttackHardHouse");
            SetBtnColorDisable("SettingHouse");
        }

        if (Global.getInstance().Prefs_IsPriceDone)
        {
            DisablePriceBtn();
        }

        StepSaveLog.RecordStartTime(Global.SaveStep.MainMenu_Dlg);
        
        if (!m_bWXInitOnce)
        {
            m_bWXInitOnce = true;
            ConfAndroid.WXappIDinit(Global.WXAppID);
        }

        // The reply arrives through onCallBack_Main.
        ServerMng.Send.getUserMoney();
        if (Global.LoginType == Global.Login_Type.Pt91 && GuideManager.CurStep == GuideManager.Step.End)
        {
            ConfAndroid.Show91InfoTool();
        }
    }

	void LoadPreScreen()
    {
        // Re-enters the saved screen type through its click handler, then resets the type to None
        // so it is not replayed.
        ScreenSave.Type type = Global.screenSave.Get();
        switch (type)
        {
            case ScreenSave.Type.PVE:               OnGuideHouseClick();    break;
            case ScreenSave.Type.PVP_Attack:        OnAttackClick();        break;
            case ScreenSave.Type.PVP_AttackHard:    OnAttackHardClick();    break;
            case ScreenSave.Type.PVP_GetFlag:       OnGetFlagClick();       break;
        }

        Global.screenSave.Set(ScreenSave.Type.None);
    }

    void SaveMainMenuBgTranform()
    {
        Global.getInstance().MainMenuTransfrom.position = m_goBg.transform.position;
        Global.getInstance().MainMenuTransfrom.rotation = m_goBg.transform.rotation;
        // World-space scale is stored, not the local one.
        Global.getInstance().MainMenuTransfrom.localScale = m_goBg.transform.lossyScale;
    }

    public void ReloginClick()
    {

    }

    void ReLogin()
    {
        Global.Reconnect();
    }

    public void OnPlayerSettingClick()
    {
        if (Global.m_IsCurActivity)
        {
            m_ComNote.ShowNote("暂未开放", Global.UlColor.Yellow, 2.0f);
            return;
        }
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }
        Loading.LoadScence(Loading.Scences.RoleSetting, true);
        SaveMainMenuBgTranform();
    }

    public void OnRoleInfoClick()
    {
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }
        Loading.LoadScence(Loading.Scences.RoleInfo, true);
        SaveMainMenuBgTranform();
    }

    public void OnStoreClick()
    {
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }
        Loading.LoadScence(Loading.Scences.Store, true);
        SaveMainMenuBgTranform();
    }

    public void OnPriceClick()
    {
        ShowPriceDlg();
    }

    void OnPriceComfirmDone()
    {
        Global.getInstance().Prefs_IsPriceDone = true;
        DisablePriceBtn();
        //此时关闭对话框

        m_PriceDlg.Hide();
        m_ComNote.ShowNote("发送成功", Global.UlColor.Green, 2.0f);
    }

    void DisablePriceBtn()
    {
        //设置图片不可见
        UISprite us = m_ubPrice.GetComponentInChildren<UISprite>();
        if (us != null)
            us.spriteName = "PriceDis";
        //禁止按钮缩放      
        TweenScale tscale = m_ubPrice.GetComponentInChildren<TweenScale>();
        if (tscale != null)
        {
            tscale.style = TweenScale.Style.Once;
            tscale.PlayReverse();
        }
    }

    void SetBtnColorDisable(string sName)
    {
        // Matches by GameObject name. Every button with that name is grayed, and nothing changes
        // if none matches.
        UIButton[] btns = GetComponentsInChildren<UIButton>();

        for (int i = 0; i < btns.Length; ++i)
        {
            if (sName == btns[i].gameObject.name)
            {
                btns[i].defaultColor = Color.gray;
                btns[i].UpdateColor(false, true);
            }
        }
    }
    #region 比赛入口点击
    public void OnMatchTicketClick()
    {
           Global.ShowCommConfirm(gameObject, "比赛入场卷" + Global.SetStrColor(Global.UlColor.Green,Global.getInstance().RoleData.MacthTicketNum + string.Empty) + "张", string.Empty);
    }
    #endregion

    #region 玩法点击
    public void OnAttackClick()
    {
        // The battle type and the background are saved first. Offline play loads SceneMain with
        // isPvP false, and online play loads Battle with isPvP true.
        Global.getInstance().m_BattleType = Global.BattleType.Attack;
        SaveMainMenuBgTranform();
        if (Global.IsOffLine)
        {
            GameSetting.attr.isPvP = false;
            Loading.LoadScence(Loading.Scences.SceneMain, false);
        }
        else
        {
            if (Global.LoginType == Global.Login_Type.Pt91)
            {
                ConfAndroid.Hide91InfoTool();
            }

            GameSetting.attr.isPvP = true;
            Loading.LoadScence(Loading.Scences.Battle, true);
        }
    }
    #region 活动
    public void OnGetFlagClick()
    {
        if (Global.m_IsCurActivity)
        {
            m_ComNote.ShowNote("暂未开放", Global.UlColor.Yellow, 2.0f);
            return;
        }

        Global.getInstance().m_BattleType = Global.BattleType.GetFlag;
        SaveMainMenuBgTranform();
        if (Global.IsOffLine)
        {
            GameSetting.attr.isPvP = false;
            Loading.LoadScence(Loading.Scences.SceneMain, false);
        }
        else
        {
            if (Global.LoginType == Global.Login_Type.Pt91)
            {
                ConfAndroid.Hide91InfoTool();
            }
            GameSetting.attr.isPvP = true;
            Loading.LoadScence(Loading.Scences.Battle, true);
        }

    }

    public void OnAttackHardClick()
    {

        if (Global.m_IsCurActivity)
        {
            m_ComNote.ShowNote("暂未开放", Global.UlColor.Yellow, 2.0f);
            return;
        }

        Global.getInstance().m_BattleType = Global.BattleType.AttackHard;
        SaveMainMenuBgTranform();
        if (Global.IsOffLine)
        {
            GameSetting.attr.isPvP = false;
            Loading.LoadScence(Loading.Scences.SceneMain, false);
        }
        else
        {
            if (Global.LoginType == Global.Login_Type.Pt91)
            {
                ConfAndroid.Hide91InfoTool();
            }
            
            GameSetting.attr.isPvP = true;
            Loading.LoadScence(Loading.Scences.Battle, true);
        }
    }
    #endregion
    #endregion

    #region 排行榜
    public void OnRankClick()
    {
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }

        // RankDlg.Type is static and set before the load, so the Rank scene can read which list to
        // show.
        RankDlg.Type = RankDlg.TYPE.Default;
        Loading.LoadScence(Loading.Scences.Rank, true);
        SaveMainMenuBgTranform();
    }

    public void OnRankActivityClick()
    {
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }

        RankDlg.Type = RankDlg.TYPE.Daily;
        Loading.LoadScence(Loading.Scences.Rank, true);
        SaveMainMenuBgTranform();
    }

    public void OnRankTotalClick()
    {
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }

        RankDlg.Type = RankDlg.TYPE.Total;
        Loading.LoadScence(Loading.Scences.Rank, true);
        SaveMainMenuBgTranform();
    }
    #endregion

    #region    组队  
    public void OnTeamClick()
    {
        Loading.LoadScence(Loading.Scences.Team, true);
        SaveMainMenuBgTranform();
    }
    #endregion

    public void OnGuideHouseClick()
    {
        if (Global.LoginType == Global.Login_Type.Pt91)
        {
            ConfAndroid.Hide91InfoTool();
        }

        SaveMainMenuBgTranform();
        Loading.LoadScence(Loading.Scences.Adventure, true);
    }

    /// <summary>
    /// DraggablePanel input is forwarded to the local drag and press handlers.
    /// </summary>
    public override void Drag(Vector2 delta)
    {
        OnDrag(delta);
    }

    public override void Press(bool pressed)
    {
        OnPress(pressed);
    }
    void OnDrag(Vector2 delta)
    {
        
        // Vector from the bottom-center of the screen to the touch. Its x sign tells which half of
        // the screen the finger is on.
        Vector2 vOriginToCur = UICamera.lastTouchPosition - new Vector2(Screen.width/2,0);
        bool bLeftOrRight = false;
        if (vOriginToCur.x > 0)
        {
            // Example: on the right half, dragging left with delta (-10, 0) gives -10 < 0, so
            // bLeftOrRight is true.
            bLeftOrRight = delta.x - delta.y < 0 ? true : false;
        }
        else
        {
            bLeftOrRight = delta.x + delta.y < 0 ? true : false;
        }

        //求角度
        Vector2 vCurToNew = vOriginToCur - delta;
        // Vector2.Angle is unsigned (0..180), so the direction of turn comes only from
        // bLeftOrRight.
        float angle = Vector2.Angle(vCurToNew, vOriginToCur);
        
        // Touches higher on the screen turn it more. With m_ParaY 0.8, y=0 gives 0.8 and
        // y=Screen.height gives 1.8. Example: angle 2, m_Para -0.5, fYPara 1.3 and bLeftOrRight
        // true give 2 * -0.5 * 1.3 * -1 = 1.3 degrees.
        float fYPara = vOriginToCur.y / Screen.height + m_ParaY;
        float fDegree = angle * m_Para * fYPara * (bLeftOrRight ? -1 : 1);
        m_ScreenMoveFrom = m_goScreenMove.transform.eulerAngles;
        m_ScreenMoveTo = m_goScreenMove.transform.eulerAngles + new Vector3(0, 0, fDegree);
        m_fLast = fDegree;

    }

    void OnPress(bool isPressed)
    {
        m_isPressed = isPressed;
    }
    
    void Update()
    {
        // While pressed, the last drag target is reapplied each frame. After release, SpringLerp
        // decays m_fLast toward 0 at m_fStrenth and adds it to the current angle each frame.
        if (m_isPressed)
        {
            UpdateAngle();
        }
        else if (m_fLast != 0)
        {
            m_fLast = NGUIMath.SpringLerp(m_fLast, 0f, m_fStrenth, Time.deltaTime);
            m_ScreenMoveTo = m_goScreenMove.transform.eulerAngles + new Vector3(0, 0, m_fLast);
            UpdateAngle();
        }

        // Runs every frame, whether or not the screen is moving.
        Global.EscapeUpdate();
    }

    void UpdateAngle()
    {
        // With t = 1 the slerp returns the To rotation, so this sets the target directly.
        m_goScreenMove.transform.localRotation = Quaternion.Slerp(Quaternion.Euler(m_ScreenMoveFrom), Quaternion.Euler(m_ScreenMoveTo), 1.0f);
        bool isReverse = false;
        // Unity reports eulerAngles.z in 0..360, so negative tilts appear above 180.
        float fScreen = m_goScreenMove.transform.eulerAngles.z;
        // Example: z = 300 clamps to 345, and in the next check z = 30 clamps to 24.
        if (fScreen < m_LeftLimit && fScreen > 180)
        {
            m_goScreenMove.transform.eulerAngles = new Vector3(0, 0, m_LeftLimit);
            isReverse = true;
        }

        if (fScreen <= 180 && fScreen > m_RightLimit)
        {
            m_goScreenMove.transform.eulerAngles = new Vector3(0, 0, m_RightLimit);
            isReverse = true;
        }

        if (isReverse)
        {
            // Bounce off the limit. With m_fLast 5 and m_fLimitPara 0.2, it becomes -1.
            m_fLast = -1 * m_fLast * m_fLimitPara;
        }

        // Parallax layers follow a fraction of the tilt, measured from 360 for negative tilts.
        // Example: screen z = 350 (-10) gives far 360 - 10 * 4/5 = 352 and wind 360 - 10 * 2/3 ≈
        // 353.33. Screen z = 20 gives 16 for both.
        if (fScreen > 180)
        {
            m_goFarBgMove.transform.eulerAngles = new Vector3(0, 0, 360) - (new Vector3(0, 0, 360) - m_goScreenMove.transform.eulerAngles)/ 5 * 4;
            m_goWindBgMove.transform.eulerAngles = new Vector3(0, 0, 360) - (new Vector3(0, 0, 360) - m_goScreenMove.transform.eulerAngles) / 3 * 2;
        }
        else
        {
            m_goFarBgMove.transform.eulerAngles = m_goScreenMove.transform.eulerAngles / 5 * 4;
            m_goWindBgMove.transform.eulerAngles = m_goScreenMove.transform.eulerAngles / 5 * 4;
        }
    }

    void OnDisable()
    {
        StepSaveLog.RecordEndTime(Global.SaveStep.MainMenu_Dlg);
        StepSaveLog.Record(Global.SaveStep.MainMenu_Dlg);
        // Stores the tilt for the next Start of the menu.
        m_LastAnglesZ = m_goScreenMove.transform.localRotation.eulerAngles.z;
        Debug.LogWarning("remove mainmenu");
    }

    void OnApplicationQuit()
    {
        Debug.LogWarning("quit " + Loading.Scence);
        MainSeverCOM.getInstance().quit();
    }
	
	private void onCallBack_Main(com.nz.MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object obj = args.data;
        string msg = args.msg;

        // Every message is printed, but only GETUSERMONEY is handled here. Global.ServerComProcess
        // then sees every command.
        print(msg);

        switch (cmd)
        {
            case MsgType.GETUSERMONEY:
                com.obsarix.proto.GetUserMoneyResp moneyResp = obj as com.obsarix.proto.GetUserMoneyResp;
                // During the guide's EndShow step, the reply's money becomes the gift shown by
                // GuideEndShow before the role data is updated.
                if (GuideManager.CurStep == GuideManager.Step.EndShow)
                {
                    GuideEndShow ges = FindObjectOfType(typeof(GuideEndShow)) as GuideEndShow;
                    if (ges != null)
                    {
                        GuideGift.Gift = moneyResp.money;
                        ges.SetGiftDlg();
                    }
                }
                Global.getInstance().RoleData.MacthTicketNum = moneyResp.piao;
                Global.getInstance().RoleData.Money = moneyResp.money;
                SetMatchNum();
                break;
        }
		Global.ServerComProcess(cmd);
    }
}
