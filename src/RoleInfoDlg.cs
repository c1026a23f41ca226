/*
 * Shows one player's profile and battle statistics. ShowDone picks the player, either the one
 * chosen on the ranking screen through Global or the local player, and Init lays out the header
 * and requests the full record from the server; the GET_ROLE reply then fills every label through
 * UpdateRoleInfo. HideDone clears the chosen player and m_ID so that the next showing reloads,
 * then hands control to the registered close delegate or returns to the main menu. The same
 * callback also reports add-friend results and share rewards.
 */
using UnityEngine;
using System;
using System.Collections;

using com.nz;
using com.obsarix.proto;

public class RoleInfoDlg : DlgBase
{
    public ArmInfoItem m_ArmInfoItem;


    public UILabel m_ulranking;
    public UILabel m_ulcreate_time;
    public UILabel m_ulwar_time;
    public UILabel m_ulwar_number;
    public UILabel m_ulWinLoseRate;
    public UILabel m_uloptimal_war;
    public UILabel m_ulgood_mode;
    public UILabel m_ulgood_soldiers;
    public UILabel m_ularm1_kill;
    public UILabel m_ularm1_death;
    public UILabel m_ularm1_Rate;
    public UILabel m_ularm2_kill;
    public UILabel m_ularm2_death;
    public UILabel m_ularm2_Rate;
    public UILabel m_ularm3_kill;
    public UILabel m_ularm3_death;
    public UILabel m_ularm3_Rate;
    public UILabel m_ularm4_kill;
    public UILabel m_ularm4_death;
    public UILabel m_ularm4_Rate;
    public UILabel m_ularm5_kill;
    public UILabel m_ularm5_death;
    public UILabel m_ularm5_Rate;
    public UILabel m_ulblasting;
    public UILabel m_ulcapture_the_flag;
    public UILabel m_uldefend;
    public UILabel m_ulsupply;
    public UISprite m_usRoleClass;
    public UISprite m_usCurMRank;
    public UISprite m_usNextMRank;
    public GameObject m_goBattleLiftContainer;
    public GameObject m_goBattleSumupContainer;
    public GameObject m_goAddFriendBtn;


    /// <summary>
    /// -1 means no player is loaded; ShowDone loads one only while the field holds this value.
    /// </summary>
    int m_ID = -1;
    string m_sNick = string.Empty;
    string m_sLogo = string.Empty;

    public delegate void HideDoneDeleGate();
    /// <summary>
    /// Set by the ranking dialog so that it is shown again on close; when null, closing loads the
    /// main menu.
    /// </summary>
    public HideDoneDeleGate OnHideDoneDeleGate;

    public ComNote m_ComNote;
    void Awake()
    {
        if (Loading.IsBegin())
        {
            Application.LoadLevelAsync("loading");
        }
        Global.SetCamera();
    }
    void Start()
    {


        Show();
        // The add-friend button stays hidden until Init decides whether the player is someone
        // else.
        m_goAddFriendBtn.SetActive(false);
        Debug.LogWarning("Info addLis");
        ServerMng.instance.Add(gameObject, this.onCallBack_Main);

    }
    /// <summary>
    /// Hides DlgBase.Show and fills every label from a freshly constructed RoleInfoData until the
    /// server reply arrives.
    /// </summary>
    public void Show()
    {
        base.Show();
        RoleInfoData roleInfoData = new RoleInfoData();
        UpdateRoleInfo(roleInfoData);
    }
    public override void ShowDone()
    {
        Debug.LogWarning("Info m_ID=" + m_ID);
        Debug.LogWarning("CheckRoleID =" + Global.getInstance().CheckRoleID);
        Debug.LogWarning("ID =" + Global.getInstance().RoleData.ID);
        if (m_ID == -1)
        {
            // A player picked on the ranking screen wins over the local player; -1 means none was
            // picked.
            if (Global.getInstance().CheckRoleID != -1)
            {
                StartCoroutine(Init(Global.getInstance().CheckRoleID, Global.getInstance().CheckRoleName, Global.getInstance().CheckRoleLogo));
            }
            else
            {
                StartCoroutine(Init(Global.getInstance().RoleData.ID, Global.getInstance().RoleData.NickName, Global.getInstance().RoleData.LogoLink));
            }
        }

        StepSaveLog.RecordStartTime(Global.SaveStep.RoleInfo_Dlg);

        // State 1 marks a visit opened from the ranking scene.
        if (Loading.IsScence(Loading.Scences.Rank))
        {
            StepSaveLog.RecordState(Global.SaveStep.RoleInfo_Dlg, 1);
        }
    }
    public IEnumerator Init(int id, string nickName, string sLogo, float fDelay = 0)
    {
        Debug.LogWarning("Init id=" + id);
        m_ID = id;
        m_sNick = nickName;
        m_sLogo = sLogo;

        m_goBattleLiftContainer.SetActive(true);
        m_goBattleSumupContainer.SetActive(false);
        bool isSelf = false;
        isSelf = (m_ID == Global.getInstance().RoleData.ID);
        // The header sits at y 27 for the local player and at y 100 for others, and only others
        // get the add-friend button.
        if (isSelf)
        {
            m_ArmInfoItem.transform.localPosition = new Vector3(m_ArmInfoItem.transform.localPosition.x, 27, 0);
        }
        else
        {
            m_ArmInfoItem.transform.localPosition = new Vector3(m_ArmInfoItem.transform.localPosition.x, 100, 0);
        }
        m_goAddFriendBtn.SetActive(!isSelf);
        m_ArmInfoItem.Refresh(m_sNick, m_sLogo);

        // Offline, nothing is requested and the labels keep the values set in Show.
        if (!Global.IsOffLine)
        {
            // The optional delay, zero by default, runs before the request is sent.
            yield return new WaitForSeconds(fDelay);
            ServerMng.Send.getRoleInfo(m_ID);
        }
    }
    public void OnCloseClick()
    {
        Hide();
    }

    public override void HideDone()
    {
        // Clearing the pick and m_ID makes the next ShowDone load the local player unless a new
        // pick is made.
        Global.getInstance().CheckRoleID = -1;
        Global.getInstance().CheckRoleName = string.Empty;
        m_ID = -1;
        if (OnHideDoneDeleGate != null)
        {
            OnHideDoneDeleGate();
        }
        else
        {
            Loading.LoadScence(Loading.Scences.MainMenu, true);
        }
    }
    public void OnBattleLiftClick()
    {
        m_goBattleLiftContainer.SetActive(true);
        m_goBattleSumupContainer.SetActive(false);
    }
    public void OnBattleSumupClick()
    {
        m_goBattleLiftContainer.SetActive(false);
        m_goBattleSumupContainer.SetActive(true);
    }

    void SetRoleClass(int iClass)
    {
        // Class is limited to 1 through 5; e.g. 0 shows LV1 and 7 shows LV5.
        iClass = Mathf.Clamp(iClass, 1, 5);
        m_usRoleClass.spriteName = "LV" + iClass;
        m_usRoleClass.MakePixelPerfect();
    }
    void SetMRank(int iRank)
    {
        iRank = Mathf.Clamp(iRank, 1, 20);
        m_usCurMRank.spriteName = "L" + iRank;
        m_usCurMRank.MakePixelPerfect();
        // The next rank is clamped too, so rank 20 shows L20 for both current and next, while rank
        // 5 shows L5 and L6.
        int iNextRank = iRank + 1;
        iNextRank = Mathf.Clamp(iNextRank, 1, 20);
        m_usNextMRank.spriteName = "L" + iNextRank;
        m_usNextMRank.MakePixelPerfect();
    }

    void OnDisable()
    {
        // Closes the step timing started in ShowDone.
        StepSaveLog.RecordEndTime(Global.SaveStep.RoleInfo_Dlg);

        StepSaveLog.Record(Global.SaveStep.RoleInfo_Dlg);
    }
    void UpdateRoleInfo(RoleInfoData rid)
    {
        m_ulranking.text = rid.ranking.ToString();

        long create_time = rid.create_time;
        // Non-positive times are shown as the raw number; positive ones are shown as a green
        // year-month-day in brackets.
        if (create_time > 0)
        {
            DateTime dt = Global.GetNoralTime(create_time.ToString());
            m_ulcreate_time.text = "[" + Global.SetStrColor(Global.UlColor.Green, dt.ToString("yy年MM月dd")) + "]";
        }
        else
        {
            m_ulcreate_time.text = rid.create_time.ToString();
        }

        long war_time = rid.war_time;
        if (war_time > 0)
        {
            DateTime dt = Global.GetNoralTime(war_time.ToString());
            // Hour and minute are not zero-padded, e.g. 9:05 shows as 9:5, followed by the month
            // and day in green.
            m_ulwar_time.text = dt.Hour + ":" + dt.Minute + "[" + Global.SetStrColor(Global.UlColor.Green, dt.Month + "月" + dt.Day) + "]";
        }
        else
        {
            m_ulwar_time.text = "无";
        }


        m_ulwar_number.text = rid.war_number.ToString();
        // Wins are shown in green and defeats in red, e.g. 12/8.
        m_ulWinLoseRate.text = Global.SetStrColor(Global.UlColor.Green, rid.win_number.ToString()) + "/" + Global.SetStrColor(Global.UlColor.Red, rid.defeat_number.ToString());
        m_uloptimal_war.text = rid.optimal_war.ToString();
        m_ulgood_mode.text = GetGoodMode(rid.good_mode);
        m_ulgood_soldiers.text = GetGoodSoldier(rid.good_soldiers);

        m_ularm1_kill.text = rid.arm1_kill.ToString();
        m_ularm1_death.text = rid.arm1_death.ToString();
        m_ularm2_kill.text = rid.arm2_kill.ToString();
        m_ularm2_death.text = rid.arm2_death.ToString();
        m_ularm3_kill.text = rid.arm3_kill.ToString();
        m_ularm3_death.text = rid.arm3_death.ToString();
        m_ularm4_kill.text = rid.arm4_kill.ToString();
        m_ularm4_death.text = rid.arm4_death.ToString();
        m_ularm5_kill.text = rid.arm5_kill.ToString();
        m_ularm5_death.text = rid.arm5_death.ToString();


        m_ularm1_Rate.text = GetKillDeathRate(rid.arm1_kill, rid.arm1_death);
        m_ularm2_Rate.text = GetKillDeathRate(rid.arm2_kill, rid.arm2_death);
        m_ularm3_Rate.text = GetKillDeathRate(rid.arm3_kill, rid.arm3_death);
        m_ularm4_Rate.text = GetKillDeathRate(rid.arm4_kill, rid.arm4_death);
        m_ularm5_Rate.text = GetKillDeathRate(rid.arm5_kill, rid.arm5_death);


        m_ulblasting.text = rid.blasting.ToString();
        m_ulcapture_the_flag.text = rid.capture_the_flag.ToString();
        m_ulsupply.text = rid.supply.ToString();
        m_uldefend.text = rid.defend.ToString();

        // The rank_of value drives the current and next rank sprites.
        SetMRank(rid.rank_of);

    }
    string GetGoodMode(int iGoodMode)
    {
        // Codes 1 to 3 name a game mode; any other code shows the none text.
        switch (iGoodMode)
        {
            case 1:
                return "生存之战";
            case 2:
                return "夺旗战";
            case 3:
                return "保卫水晶";
            default:
                return "无";
        }
    }
    string GetGoodSoldier(int iID)
    {
        // Unknown arm IDs show the none text, including every ID when the arm table is empty.
        ArmConfData acd = ArmConf.Instant.Get(iID);
        if (acd != null) { return acd.ArmName; }
        return "无";
    }
    string GetKillDeathRate(float fKill, float fDeath)
    {
        // When a count is zero, the other count is shown signed: 0 kills and 5 deaths give a red
        // -5.00, 4 kills and 0 deaths give a green +4.00, and both zero give a yellow 0.
        if ((fDeath == 0) && (fKill == 0))
        {
            return Global.SetStrColor(Global.UlColor.Yellow, "0");
        }
        if ((fDeath != 0) && (fKill == 0))
        {
            return Global.SetStrColor(Global.UlColor.Red, "-" + fDeath.ToString("F2"));
        }
        if ((fDeath == 0) && (fKill != 0))
        {
            return Global.SetStrColor(Global.UlColor.Green, "+" + fKill.ToString("F2"));
        }
        // Otherwise the kill share of all kills and deaths is shown, green from 0.5 up: 6 kills
        // and 4 deaths give 0.60 in green, and 3 kills and 7 deaths give 0.30 in red.
        float fGetKillRate = fKill / (fDeath + fKill);
        if (fGetKillRate >= 0.5f)
        {
            return Global.SetStrColor(Global.UlColor.Green, fGetKillRate.ToString("F2"));
        }
        return Global.SetStrColor(Global.UlColor.Red, fGetKillRate.ToString("F2"));
    }



    public void OnAddFriendClick()
    {
        print("AddFriend=" + m_ID);
        ServerMng.Send.addFriend(m_ID);
    }

    //服务器返回
    private void onCallBack_Main(MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object o = args.data;
        string msg = args.msg;
        print(msg);
        switch (cmd)
        {
            case MsgType.GET_ROLE:
                RoleInfoResp roleInfoResp = o as RoleInfoResp;
                if (roleInfoResp.ErrNO == 0)
                {
                    print("rolearm ErrNO=" + roleInfoResp.ErrNO);

                    if (roleInfoResp.ErrNO == 0)
                    {
                        // Only the local player's record is also copied into Global.
                        if (m_ID == Global.getInstance().RoleData.ID)
                        {
                            Global.getInstance().SetRoleBaseInfo(roleInfoResp);
                        }
                        print("Update role Info");
                        UpdateRoleInfo(RoleInfoData.GetRoleBaseInfo(roleInfoResp));
                    }
                }
                break;
            case MsgType.ADD_FRIEND:
                AddFriendResp addFriendResp = o as AddFriendResp;
                print("ErrNO" + addFriendResp.ErrNO);
                // Code 0 means the friend was added, 0x1B gets the already-friends note, and any
                // other code gets the failure note.
                if (addFriendResp.ErrNO == 0)
                {
                    m_ComNote.ShowNote("增加好友成功!", Global.UlColor.Green);
                }
                else if (addFriendResp.ErrNO == 0x1B)
                {
                    m_ComNote.ShowNote("已经是好友了!", Global.UlColor.Red);
                }
                else
                {
                    m_ComNote.ShowNote("增加好友失败!", Global.UlColor.Red);
                }
                break;
            case MsgType.GETUSERMONEY:
                GetUserMoneyResp gum = o as GetUserMoneyResp;
                // Share rewards are reported once per flag: the flag is cleared, the gain is the
                // server's money minus the stored amount (e.g. 150 minus 100 gives 50), and the
                // stored money is updated even when no gain is shown.
                if (Global.IsShowShare)
                {
                    Global.IsShowShare = false;
                    Global.ShowShareMoney = gum.money - Global.getInstance().RoleData.Money;
                    if (Global.ShowShareMoney > 0)
                    {
                        m_ComNote.ShowNote("你分享获得" + Global.SetStrColor(Global.UlColor.Yellow, Global.ShowShareMoney + "") + "金币");
                    }
                    Global.getInstance().RoleData.Money = gum.money;
                }
                break;
        }
        Global.ServerComProcess(cmd);
    }


    void Update()
    {
        Global.EscapeUpdate();
    }
    void OnApplicationQuit()
    {
        Debug.LogWarning("quit " + Loading.Scence);
        MainSeverCOM.getInstance().quit();
    }
}
