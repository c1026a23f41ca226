/*
 * Level-selection map for adventure mode, built as a draggable panel of AdventureBtn children with
 * one button per stage. Start wires the button clicks, patches the built-in reward table from
 * server config and requests progress. The GET_LEVEL reply in onCallBack_Main fills the per-stage
 * states and derives the frontier stage. It may then show a reward popup or request a lucky draw
 * for a stage just cleared, scroll to a button and redraw every button. Click opens
 * AdventureRoleSettingDlg for enterable stages and shows hint or reward notes, while drag input
 * and Update keep the panel inside the frame marked by four corner transforms.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obsarix.proto;
using System.Collections;

public class AdventureMng : DraggablePanel
{
    private const bool m_bScale = false; //是否放缩
    public ComNote m_ComNote; //提示

    public ComNote m_ComNote_coin; //显示通关获得多少金币

    public ComNote m_AdventureComNote;

    /// <summary>
    /// m_tsfTopLeft and m_tsfButtomRight move with the panel, and the Fix pair stay put. The moving
    /// corners must stay at or outside the fixed ones, so the panel always covers the frame.
    /// CheckBound, CheckBoundDirection and RestrickInBound all test the same four conditions.
    /// </summary>
    public Transform m_tsfTopLeft; //拖放范围
    public Transform m_tsfButtomRight; //拖放范围
    public Transform m_tsfFixTopLeft; //拖放范围
    public Transform m_tsfFixButtomRight; //拖放范围
    private AdventureBtn[] m_AdventureBtns;
    private List<AdventureData> m_AdventureDataList = new List<AdventureData>();

    public SideNote m_SideNote; //边提示
    private Transform m_trfBtn; //选中Btn位置
    /// <summary>
    /// Cleared while the scroll tween from LocToInitBtn runs. It becomes true again when the tween
    /// finishes or when Update finds the panel crossing a bound.
    /// </summary>
    private bool m_IsLocToBtn; //是否完成
    private bool m_IsRePosToBound;

    public AdventureRoleSettingDlg m_AdventureRoleSettingDlg; //道具选装备
	
	/// <summary>
	/// Indexed by stage number minus one in GetNoteByLevel, so Glass_L1 reads index 0 and Snow_L3
	/// reads index 14. Stages past the last entry get no hint.
	/// </summary>
	private string[] m_sNoteByLevel = new string[]
    { 
        "装备雷达后更容易击败对手", //glass1
        "合理利用路障,阻挡炸弹爆开", //glass2
        "合理利用香蕉、西瓜皮阻挡死神追击", //glass3
        "合理利用钻头,逃走到逃生点", //glass4
        "合理装备所有道具,胜出比赛", //glass5

		"合理装备透视镜,找出隐藏宝物", //glass6
        "合理装备所有道具,胜出比赛", //rock1
        "合理利用超级机器臂,轻松获得胜利", //rock2
        "合理利用超级拆炸弹器,轻松获得胜利", //rock3
        "合理装备所有道具,胜出比赛", //rock4

        "过关成功可获得神秘宝箱", //rock5
        "过关成功可获得神秘宝箱", //rock6
        "过关成功可获得神秘宝箱,不能使用炸弹", //snow1

		"合理利用路障或装备拆炸弹器,不能使用炸弹\n[有神秘宝箱]", //snow2
		"合理利用超级机器臂,轻松获得胜利\n[有神秘宝箱]", //snow3
    };
    public GameObject m_profabAdventureGift;
    private AdventureGift m_AdventureGift;

    public GameObject m_profabAdventureMistGift;
    private AdventureMistGiftContainer m_AdventureMistGiftContainer;

    private bool m_IsMistFixGifCanShow;


    public Camera m_camare;
    private float m_fDis;
    /// <summary>
    /// m_CurLevel is the highest stage the server reports cleared. m_unLockLevel is the stage after
    /// it, the frontier the player may enter.
    /// </summary>
    private Level m_CurLevel;
    private Level m_unLockLevel;

	private float m_fSizeCamare = 360f;

    /// <summary>
    /// Static, so it survives leaving and reloading this scene. Comparing it with the new frontier
    /// in the GET_LEVEL reply detects a stage cleared since the last reply. While it is None, no
    /// reward is shown.
    /// </summary>
    private static Level m_LastUnlockLevel = Level.None;


    public class GiftData
    {
        public Level level;
        public int Coin;

        public int ObjID = -1;
        public int ObjNum;
        public string ObjDesc = string.Empty;

        public int MatchTicket;
        public GiftType type;
    }
    /// <summary>
    /// Order matters because ShowLevelPrice reads m_GiftDatas[stage - 1], so entry i must belong to
    /// stage i + 1. These values are defaults, and Start overwrites the stages listed in the
    /// server's LevelGiftDataList. Secret entries carry no coin or item and lead to a lucky draw
    /// request instead.
    /// </summary>
    private GiftData[] m_GiftDatas = new GiftData[] {
        new GiftData{type = GiftType.Nor , level = Level.Glass_L1,Coin = (1), ObjID = 2, ObjNum = 3, ObjDesc = "3个", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Glass_L2 ,Coin = (2), ObjID = 4, ObjNum = 10, ObjDesc = "10个", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Glass_L3 , Coin = (3), ObjID = 11, ObjNum = 5, ObjDesc = "5个", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Glass_L4 , Coin = (4), ObjID = 1, ObjNum = 10, ObjDesc = "10个", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Glass_L5 , Coin = (5), ObjID = 3,  ObjNum = 1, ObjDesc="一周", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Glass_L6 , Coin = (6), ObjID = 8,  ObjNum = 1, ObjDesc="一周", MatchTicket = 1},

        new GiftData{type = GiftType.Nor , level = Level.Rock_L1  , Coin = 7, ObjID = 5,  ObjNum = 1, ObjDesc="一周", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Rock_L2  , Coin = 8, ObjID = 7,  ObjNum = 1, ObjDesc="一周", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Rock_L3  , Coin = 9, ObjID = 6,  ObjNum = 1, ObjDesc="一周", MatchTicket = 1},
        new GiftData{type = GiftType.Nor , level = Level.Rock_L4  , Coin = 10 , ObjID = 9, ObjNum = 1, ObjDesc="一周", MatchTicket = 1},

        new GiftData{type = GiftType.Secret , level = Level.Rock_L5 , MatchTicket = 1},
        new GiftData{type = GiftType.Secret , level = Level.Rock_L6 , MatchTicket = 1},
        new GiftData{type = GiftType.Secret , level = Level.Snow_L1 , MatchTicket = 1},
        new GiftData{type = GiftType.Secret , level = Level.Snow_L2 , MatchTicket = 1},
        new GiftData{type = GiftType.Secret , level = Level.Snow_L3 , MatchTicket = 1},
    };

    /// <summary>
    /// Linear search by stage. It returns null for a stage with no entry, such as Snow_L4 and
    /// later.
    /// </summary>
    GiftData GetGiftData(Level level) 
    {
        for (int i = 0; i < m_GiftDatas.Length; i++)
            if (level == m_GiftDatas[i].level)
                return m_GiftDatas[i];
        return null;
    }



    public enum State
    {
        /// <summary>
        /// Star1 to Star3 sit at values 2 to 4, so the GET_LEVEL handling can map scores 1 to 3
        /// onto them by adding 1.
        /// </summary>
        Lock = 0, unLock, Star1, Star2, Star3,
    };

    public enum Level
    {
        /// <summary>
        /// None is 0, so each stage's numeric value equals its stage number; Lava_L6 is 30. The
        /// code relies on this for comparisons, for the "第N关" labels and for array indices.
        /// </summary>
        None = 0,
        Glass_L1, Glass_L2, Glass_L3, Glass_L4,Glass_L5, Glass_L6,
        Rock_L1, Rock_L2, Rock_L3, Rock_L4, Rock_L5, Rock_L6,
        Snow_L1, Snow_L2, Snow_L3, Snow_L4, Snow_L5, Snow_L6,
        Desert_L1, Desert_L2, Desert_L3, Desert_L4, Desert_L5, Desert_L6,
        Lava_L1, Lava_L2, Lava_L3, Lava_L4, Lava_L5, Lava_L6,


    }

    public enum GiftType
    { 
        None = 0,Nor,Secret
    }

    public Level UnLockLevel
    {
        get { return m_unLockLevel; }
    }

    void Awake()
    {
        // Falls back to the loading scene when this scene was not entered through Loading.
        if (Loading.IsScence(Loading.Scences.Adventure) == false)
            Application.LoadLevelAsync("loading");
        Global.SetCamera();
    }

    void Start()
    {
        // Registered before the first request, so the GET_LEVEL reply reaches onCallBack_Main.
        ServerMng.instance.Add(gameObject, onCallBack_Main);  //登记回调函数

        m_AdventureBtns = GetComponentsInChildren<AdventureBtn>();
        foreach (AdventureBtn btn in m_AdventureBtns)
        {
            UIEventListener.Get(btn.gameObject).onClick = Click;
        }

        // Runs before any server data arrives. The GET_LEVEL handler calls it again with the real
        // states.
        RefreshBtn();

        // Offline, no progress is requested. m_unLockLevel then stays None, so Click rejects every
        // stage.
        if (Global.IsOffLine == false)
            GetLevel();

        foreach (LevelGiftItemData d in Global.getInstance().LevelGiftDataList)
        {
            GiftData gd = GetGiftData((Level)d.Level);
            if (gd != null)
            {
                // A server Type of 1 marks a secret-reward stage, and any other value a normal
                // one. The ticket count is reset to 1 in either case.
                gd.type = (d.Type == 1) ? GiftType.Secret : GiftType.Nor;
                gd.MatchTicket = 1;
                gd.Coin = d.Coin;

                gd.ObjID = d.Item;
                gd.ObjNum = d.Itemnum;
                ObjData od = ObjConf.Instant.Get(gd.ObjID);
                if (od != null)
                    gd.ObjDesc = string.Empty + gd.ObjNum + (od.IsTime ? "周" : "个");
            }

        }
        StepSaveLog.RecordStartTime(Global.SaveStep.Adventure_Dlg);
    }

    void GetLevel()
    {
        ServerMng.Send.getLevel();
    }

    void LocToInitBtn(Level level)
    {
        foreach (AdventureBtn btn in m_AdventureBtns)
        {
            if (btn.Level == level)
            {
                m_trfBtn = btn.transform;

                // The tween target is the negative of the button's world position. LocToBtnDone
                // marks the scroll as finished.
                TweenPosition tp = GetComponent<TweenPosition>();
                tp.to = -1 * m_trfBtn.position;
                EventDelegate.Set(tp.onFinished, LocToBtnDone);
                tp.PlayForward();

                // Clearing the flag lets Update stop this tween early once the panel reaches a
                // bound.
                m_IsLocToBtn = false;
                // Pulses the chosen button between normal size and 1.2x, in 0.2 s ping-pong steps.
                // The pulse lasts until a later call disables it.
                TweenScale ts = UITweener.Begin<TweenScale>(btn.gameObject, 0.2f);
                ts.style = UITweener.Style.PingPong;
                ts.to = new Vector3(1.2f, 1.2f, 0f);
                ts.PlayForward();
            }
            else
            {
                // Stops a pulse left over from an earlier call and restores normal size.
                TweenScale ts = btn.GetComponent<TweenScale>();
                if (ts != null)
                {
                    ts.scale = new Vector3(1f, 1f, 0f);
                    ts.enabled = false;
                }
            }
        }
    }

    void Update()
    {
        // While a scroll tween runs, the tween is disabled on the first frame the panel crosses a
        // bound. The panel then halts at the edge rather than being pulled back every frame.
        if (m_IsLocToBtn == false)
        {
            m_IsLocToBtn = CheckBound();
            if (m_IsLocToBtn == true)
            {
                TweenPosition tp = GetComponent<TweenPosition>();
                tp.enabled = false;
            }
        }
        // Runs every frame, during drags and tweens alike, and pulls the panel back inside.
        RestrickInBound();
    }

    void LocToBtnDone()
    {
        m_IsLocToBtn = true;
    }

    /// <summary>
    /// Applies the server state to each matching button, with the last list entry winning for a
    /// stage. The frontier stage is then forced to unLock, overriding anything from the list.
    /// </summary>
    void RefreshBtn()
    {
        foreach (AdventureBtn btn in m_AdventureBtns)
        {
            foreach (AdventureData ad in m_AdventureDataList)
            {
                if (btn.Level == ad.Level)
                    btn.Refresh(ad.State);
            }
            if (m_unLockLevel == btn.Level)
                btn.Refresh(State.unLock);
        }
    }

    string GetNoteByLevel(Level level)
    {
        // None (0) gives index -1, and it and out-of-range stages return an empty string.
        // ShowLevelNote treats an empty string as no hint.
        int idx = (int)level - 1;
        if (idx >= 0 && idx < m_sNoteByLevel.Length)
            return m_sNoteByLevel[idx];
        else
            return string.Empty;
    }

    void Click(GameObject go)
    {
        AdventureBtn btn = go.GetComponent<AdventureBtn>();
        Debug.LogWarning("OnClick =" + btn.Level);
        // Stages after Snow_L3 (15) only show a not-yet-open note, whatever the progress.
        if ((int)(btn.Level) > (int)(Level.Snow_L3))
        {
            m_ComNote.ShowNote(Global.SetStrColor(Global.UlColor.LightBlue, "暂未开放!敬请期待"), Global.UlColor.Default, 2f);
            return;
        }
        // A stage is enterable up to and including the frontier. Once Lava_L6 is cleared, every
        // stage that passed the check above is enterable.
        if ((int)(btn.Level) <= ((int)(m_unLockLevel)) || m_CurLevel == Level.Lava_L6)
        {
            GameSetting.attr.level = btn.Level.ToString();
            GameSetting.attr.lv = (int)btn.Level;
            GameSetting.attr.isPvP = false;

            // During this guide step the server is told about stage 1 before the dialog opens.
            if (GuideManager.CurStep == GuideManager.Step.ChooseadventureLevel1_Step3)
            {
                MainSeverCOM.getInstance().server.addLevel(1, 1);
            }

            StepSaveLog.RecordStartTime(Global.SaveStep.AdventureRoleSetting_Dlg);
            m_AdventureRoleSettingDlg.ShowDlg();
            // Stages below the frontier get a green label and the frontier a yellow one.
            if (((int)(btn.Level) < (int)(m_unLockLevel)))
                m_AdventureRoleSettingDlg.ShowLevelNum(Global.SetStrColor(Global.UlColor.Green, "第" + (int)(btn.Level) + "关"));
            else
                m_AdventureRoleSettingDlg.ShowLevelNum(Global.SetStrColor(Global.UlColor.Yellow, "第" + (int)(btn.Level) + "关"));
            // Confirming loads the battle scene only after the guide has ended. During the guide,
            // OnConfirmClickDone is left as it was.
            if (GuideManager.CurStep == GuideManager.Step.End)
                m_AdventureRoleSettingDlg.OnConfirmClickDone = LoadSceneMain;
        }
        else
        {
            m_ComNote.ShowNote(Global.SetStrColor(Global.UlColor.Red, "您需要先解锁前面的关卡"), Global.UlColor.Default, 2f);
        }

        // A locked stage shows its reward text with no delay. This is skipped once Lava_L6 is
        // cleared.
        if (m_CurLevel != Level.Lava_L6)
        {
            int lv = (int)(btn.Level);

            if (((int)(btn.Level) > (int)(m_unLockLevel)))
            {
                StartCoroutine(ShowLevelPrice(lv, 0f));
            }

        }

        // Hints appear only for enterable stages, after 0.5 s, in the same colour as the level
        // label.
        if (btn.Level == m_unLockLevel)
            StartCoroutine(ShowLevelNote(btn.Level, Global.UlColor.Yellow));
        else if ((int)(btn.Level) < (int)(m_unLockLevel))
            StartCoroutine(ShowLevelNote(btn.Level, Global.UlColor.Green));

        // These run before the coroutines resume. They clear notes from an earlier click without
        // hiding the ones just scheduled.
        m_ComNote_coin.Hide();
        m_AdventureComNote.Hide();
    }

    IEnumerator ShowLevelNote(Level chooseLevel, Global.UlColor color)
    {
        yield return new WaitForSeconds(0.5f);
        string sNote = GetNoteByLevel(chooseLevel);
        if (sNote != string.Empty)
            m_AdventureComNote.ShowNote(sNote, color, 3f);
    }

    IEnumerator ShowLevelPrice(int ilevel, float fDelay)
    {
        yield return new WaitForSeconds(fDelay);

        // Guards the m_GiftDatas[ilevel - 1] read: with 15 entries, stage 15 reads index 14 and
        // stage 16 shows nothing. Normal rewards list coins, item name with count text, and
        // tickets; secret ones hide the coins and item.
        if (m_GiftDatas.Length >= ilevel)
        {
            GiftData data = m_GiftDatas[ilevel - 1];
            if (data.type == GiftType.Nor)
                m_ComNote_coin.ShowNote(Global.SetStrColor(Global.UlColor.Yellow, "第"
                                        + Global.SetStrColor(Global.UlColor.Green, ilevel + string.Empty) + "关奖励:"
                                        + Global.SetStrColor(Global.UlColor.LightBlue, string.Empty + data.Coin) + "金币,"
                                        + ObjConf.Instant.Get(data.ObjID).Name + Global.SetStrColor(Global.UlColor.LightBlue, string.Empty + data.ObjDesc) + ","
                                        + Global.SetStrColor(Global.UlColor.LightBlue, string.Empty + data.MatchTicket + "张") + "参赛卷"), 3f);
            else if (data.type == GiftType.Secret)
                m_ComNote_coin.ShowNote(Global.SetStrColor(Global.UlColor.Yellow, "第"
                                                           + Global.SetStrColor(Global.UlColor.Green, ilevel + string.Empty) + "关奖励:"
                                                           + Global.SetStrColor(Global.UlColor.LightBlue, "神秘礼品") + ","
                                                           + Global.SetStrColor(Global.UlColor.LightBlue, string.Empty + data.MatchTicket + "张") + "参赛卷"), 3f);
        }
    }

    public void LoadSceneMain()
    {
        // Marks the next main scene as a PVE match before loading it.
        Global.screenSave.Set(ScreenSave.Type.PVE);
        Loading.LoadScence(Loading.Scences.SceneMain, false);
    }


    /// <summary>
    /// Drag input from the base panel goes through SetPosInRestrict.
    /// </summary>
    public override void Drag(Vector2 delta)
    {
        OnDrag(delta);
    }

    void OnDrag(Vector2 delta)
    {
        SetPosInRestrict(delta);
        UpdateStopDrag();
    }

    void OnDisable()
    {
        StepSaveLog.RecordEndTime(Global.SaveStep.Adventure_Dlg);
        StepSaveLog.Record(Global.SaveStep.Adventure_Dlg);
    }

    /// <summary>
    /// Moves the panel by the drag delta. If that crosses a bound, it undoes the move and flags
    /// that side on m_SideNote; for example, a drag that brings the left edge inside the frame is
    /// reverted and Left is shown.
    /// </summary>
    void SetPosInRestrict(Vector2 delta)
    {
        // While m_IsRePosToBound is set, drags are ignored. The parameterless overload clears it.
        if (m_IsRePosToBound == true)
            return;
        transform.position += new Vector3(delta.x, delta.y, 0f);

        if (CheckBound() == true)
        {
            m_SideNote.SetWarning(CheckBoundDirection());
            transform.position -= new Vector3(delta.x, delta.y, 0f);
        }
    }

    void SetPosInRestrict()
    {
        Debug.LogWarning("m_IsRePosToBound  false");
        m_IsRePosToBound = false;
    }

    /// <summary>
    /// Corrects at most one side per frame, checking left, top, right and bottom in that order and
    /// shifting by exactly the overshoot. For example, if the moving top-left x is 20 units right
    /// of the fixed one, the panel moves 20 units left. Another crossed side is handled on a later
    /// frame.
    /// </summary>
    void RestrickInBound()
    {
        if (m_tsfTopLeft.position.x > m_tsfFixTopLeft.position.x)
        {
            transform.position -= new Vector3(m_tsfTopLeft.position.x - m_tsfFixTopLeft.position.x, 0f, 0f);
        }
        else if (m_tsfTopLeft.position.y < m_tsfFixTopLeft.position.y)
        {
            transform.position += new Vector3(0, m_tsfFixTopLeft.position.y - m_tsfTopLeft.position.y, 0f);
        }
        else if (m_tsfButtomRight.position.x < m_tsfFixButtomRight.position.x)
        {
            transform.position += new Vector3(m_tsfFixButtomRight.position.x - m_tsfButtomRight.position.x, 0f, 0f);
        }
        else if (m_tsfButtomRight.position.y > m_tsfFixButtomRight.position.y)
        {
            transform.position -= new Vector3(0, m_tsfButtomRight.position.y - m_tsfFixButtomRight.position.y, 0f);
        }
    }

    void OnPress(bool state)
    {
        int count = UICamera.touchCount;
    }

    void UpdateStopDrag()
    {
        int icount = UICamera.touchCount;
    }

    /// <summary>
    /// Uses the same tests and order as RestrickInBound, so the side reported is the one that would
    /// be corrected first.
    /// </summary>
    SideNote.Direction CheckBoundDirection()
    {
        if (m_tsfTopLeft.position.x > m_tsfFixTopLeft.position.x)
        {
            return SideNote.Direction.Left;
        }
        else if (m_tsfTopLeft.position.y < m_tsfFixTopLeft.position.y)
        {
            return SideNote.Direction.Top;
        }
        else if (m_tsfButtomRight.position.x < m_tsfFixButtomRight.position.x)
        {
            return SideNote.Direction.Right;
        }
        else if (m_tsfButtomRight.position.y > m_tsfFixButtomRight.position.y)
        {
            return SideNote.Direction.Buttom;
        }
        else
            return SideNote.Direction.None;
    }

    /// <summary>
    /// True when any of the four sides is crossed.
    /// </summary>
    bool CheckBound()
    {
        if (m_tsfTopLeft.position.x > m_tsfFixTopLeft.position.x || 
            m_tsfTopLeft.position.y < m_tsfFixTopLeft.position.y || 
            m_tsfButtomRight.position.x < m_tsfFixButtomRight.position.x || 
            m_tsfButtomRight.position.y > m_tsfFixButtomRight.position.y)
            return true;
        else
            return false;
    }

    //关闭
    void OnCloseClick()
    {
        // Leaves for the main menu.
        Loading.LoadScence(Loading.Scences.MainMenu, true);
    }

    //处理服务器回调
    void onCallBack_Main(com.nz.MServerEventArgs args)
    {
        // Every reply registered for this object arrives here, and each case casts data to its own
        // reply type. Global.ServerComProcess runs after every command, handled or not.
        byte cmd = args.cmd;
        object arg = args.data;
        string sMsg = args.msg;
        print(sMsg);

        switch (cmd)
        {
            case MsgType.GET_LEVEL:
                com.obsarix.proto.GetLevelRespMsg getLevelRespInfo = arg as com.obsarix.proto.GetLevelRespMsg;

                AdventureData data;
                int unlockLevel = 0;
                foreach (LevelInfo info in getLevelRespInfo.levels)
                {
                    data = new AdventureData();
                    data.Level = (Level)info.level;

                    if (unlockLevel < info.level)
                        unlockLevel = info.level;


                    // Maps score to stars. Score 1 gives (0 % 3) + 2 = Star1, score 3 gives Star3
                    // and score 4 wraps to Star1; a score of 0 or less leaves the stage unLock.
                    State state = (State)(((info.score - 1) % 3) + 2);
                    data.State = info.score > 0 ? state : State.unLock;
                    m_AdventureDataList.Add(data);
                }

                unlockLevel = getLevelRespInfo.level;
                // The reply's level is the highest stage cleared. The frontier is the next stage,
                // except when Lava_L6 has been cleared.
                m_CurLevel = (Level)unlockLevel;
                if (m_CurLevel != Level.Lava_L6)
                {
                    m_unLockLevel = m_CurLevel + 1;
                    // Worked case: the previous frontier was Glass_L3, and now Glass_L3 is
                    // cleared, so the frontier is Glass_L4. The two differ, so Glass_L3's reward
                    // is shown, or for a secret stage a lucky draw is requested whose reply goes
                    // to GETUSERLUCKYDRAW_PVE.
                    if (m_LastUnlockLevel != Level.None)
                    {
                        if (m_LastUnlockLevel != m_unLockLevel)
                        {
                            // Only this path lets SetFixGiftForMist add the cleared stage's fixed
                            // reward to the lucky draw popup.
                            m_IsMistFixGifCanShow = true;
                            Debug.LogWarning("m_LastUnlockLevel=" + m_LastUnlockLevel);
                            GiftData d = GetGiftData(m_LastUnlockLevel);
                            if (d.type == GiftType.Nor)
                            {
                                m_AdventureGift = Global.AddChild<AdventureGift>(m_profabAdventureGift);
                                m_AdventureGift.Show(d.Coin, d.MatchTicket, d.ObjID, d.ObjDesc);
                            }
                            else if (d.type == GiftType.Secret)
                            {
                                ServerMng.Send.userLuckyDraw();
                            }
                        }
                        else
                        {
                            // Frontier unchanged but Global.LastPassLevel names a stage: if that
                            // stage is secret, a lucky draw is requested. The fixed-reward flag
                            // stays as it was.
                            if (Global.LastPassLevel != 0)
                            {
                                GiftData d = GetGiftData((Level)Global.LastPassLevel);
                                if (d.type == GiftType.Secret)
                                    ServerMng.Send.userLuckyDraw();
                            }
                        }
                    }
                    // Remembered for the next reply. LastPassLevel is cleared so the same pass
                    // does not trigger a draw again.
                    m_LastUnlockLevel = m_unLockLevel;
                    Global.LastPassLevel = 0;
                }

                // The guide steps below override this target. A later LocToInitBtn call replaces
                // the tween target and the pulse.
                if (m_CurLevel != Level.Lava_L6)
                    LocToInitBtn(m_unLockLevel);
                else
                    LocToInitBtn(Level.Lava_L6);

                if (GuideManager.CurStep == GuideManager.Step.ChooseadventureLevel1_Step3)
                    LocToInitBtn(Level.Glass_L1);

                if (GuideManager.CurStep == GuideManager.Step.ChooseadventureLevel2_Step4)
                    LocToInitBtn(Level.Glass_L2);

                // Runs after the states and the frontier above are set.
                RefreshBtn();
                break;

            case MsgType.GETUSERLUCKYDRAW_PVE:
                SetUserLuckyDrawResp getSecretGiftData = arg as com.obsarix.proto.SetUserLuckyDrawResp;
                print(getSecretGiftData.iid);
                // If the drawn id is in the lucky gift list, its Num is shown as coins.
                // Separately, if the id is also an item config, another popup shows one of that
                // item, so one reply can open two popups, each given the fixed reward through
                // SetFixGiftForMist.
                foreach (LuckGiftItemData d in Global.getInstance().LuckGiftDataList)
                {
                    if (d.ID == getSecretGiftData.iid)
                    {
                        GiftData gd = new GiftData();
                        gd.Coin = d.Num;
                        m_AdventureMistGiftContainer = Global.AddChild<AdventureMistGiftContainer>(m_profabAdventureMistGift);
                        m_AdventureMistGiftContainer.Set(gd);
                        m_AdventureMistGiftContainer.Show();
                        SetFixGiftForMist();
                        break;
                    }

                }

                GiftData objData = new GiftData();
                ObjData ojd = ObjConf.Instant.Get(getSecretGiftData.iid);
                if (ojd != null)
                {
                    objData.ObjID = ojd.ID;
                    objData.ObjNum = 1;
                    objData.ObjDesc = string.Empty + objData.ObjNum + (ojd.IsTime ? "周" : "个");
                    m_AdventureMistGiftContainer = Global.AddChild<AdventureMistGiftContainer>(m_profabAdventureMistGift);
                    m_AdventureMistGiftContainer.Set(objData);
                    m_AdventureMistGiftContainer.Show();
                    SetFixGiftForMist();
                }


                break;
            case MsgType.GETUSERMONEY:
                GetUserMoneyResp data_getuserMoney = arg as GetUserMoneyResp;
                // A pending share is rewarded with the difference between the new and the stored
                // money; for example, 150 received with 100 stored shows 50 coins. Stored money is
                // updated only in this branch, but the ticket count always is.
                if (Global.IsShowShare)
                {
                    Global.IsShowShare = false;
                    Global.ShowShareMoney = data_getuserMoney.money - Global.getInstance().RoleData.Money;
                    if (Global.ShowShareMoney > 0)
                    {
                        m_ComNote.ShowNote("你分享获得" + Global.SetStrColor(Global.UlColor.Yellow, string.Empty + Global.ShowShareMoney) + "金币", Global.UlColor.Default, 2f);
                    }
                    Global.getInstance().RoleData.Money = data_getuserMoney.money;
                }
                Global.getInstance().RoleData.MacthTicketNum = data_getuserMoney.piao;
                break;
        }

        Global.ServerComProcess(cmd);
    }

    /// <summary>
    /// Adds the fixed reward of the stage just cleared to the mist gift popup, but only after a
    /// new unlock has set the flag.
    /// </summary>
    void SetFixGiftForMist()
    {
        if (m_IsMistFixGifCanShow == false)
            return;
        m_IsMistFixGifCanShow = true;
        // m_CurLevel is the stage the server last reported cleared, which on the new-unlock path
        // is the stage just passed.
        GiftData gd = GetGiftData(m_CurLevel);
        m_AdventureMistGiftContainer.SetFix(gd);
    }
}
