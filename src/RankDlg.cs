/*
 * Runs the leaderboard screen. The static Type, set before the scene opens, picks which container
 * and title are shown and which ranking kind is requested. Page requests go through a ServerPage
 * helper given GetUserRank as its hook, and server replies arrive in onCallBack_Main, which
 * rebuilds the list and the page label. Clicking an entry records the chosen player in Global and
 * hides this dialog; HideDone then opens a RoleInfoDlg whose closing shows the ranking again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using com.nz;
using com.obsarix.proto;

public class RankDlg : DlgBase
{
    public enum TYPE
    {
        Default,
        Daily,
        Total,
    }
    public RoleData m_RoleData = new RoleData();

    public RankDlgContainer m_RankDlgContainer;
    public RankDlgContainer m_RankDlgDailyContainer;
    public GameObject m_goTitle;
    public GameObject m_goDailyTitle;
    public GameObject m_goTotalTitle;

    public ComNote m_ComNote;
    public GameObject m_prefabInfoDlg;

    public UILabel m_ulPage;
    RoleInfoDlg m_RoleInfoDlg;

    private List<RankDlgItemData> m_RankDlgItemDataList = new List<RankDlgItemData>();

    private ServerPage m_ServerPage = new ServerPage();

    private bool m_NeedBackRankDlg;
    public UILabel m_ulRankNote;

    /// <summary>
    /// Decides what HideDone does: RankDlg returns to the main menu, and InfoDlg opens the player
    /// info dialog.
    /// </summary>
    private Mode m_DlgMode;
    private enum Mode
    {
        RankDlg,
        InfoDlg,
    };
    //-------外部静态可设置参数------------
    private static TYPE m_Type = TYPE.Default;
    /// <summary>
    /// Static, so it keeps its value across scene loads; set it before this scene's Awake reads it.
    /// </summary>
    public static TYPE Type
    {
        set { m_Type = value; }
        get { return m_Type; }
    }

    void Awake()
    {
        // Outside the Rank scene, the loading scene is started instead.
        if (!Loading.IsScence(Loading.Scences.Rank))
        {
            Application.LoadLevelAsync("loading");
        }
        Global.SetCamera();

        SetActiveByType();
    }
    void SetActiveByType()
    {
        m_RankDlgContainer.gameObject.SetActive(false);
        m_RankDlgDailyContainer.gameObject.SetActive(false);
        m_goTitle.gameObject.SetActive(false);
        m_goDailyTitle.gameObject.SetActive(false);
        m_goTotalTitle.gameObject.SetActive(false);
        // Daily and Total share the daily container and differ only in their title.
        switch (m_Type)
        {
            case TYPE.Default:
                m_RankDlgContainer.gameObject.SetActive(true);
                m_goTitle.gameObject.SetActive(true);
                break;
            case TYPE.Daily:
                m_RankDlgDailyContainer.gameObject.SetActive(true);
                m_goDailyTitle.gameObject.SetActive(true);
                break;
            case TYPE.Total:
                m_RankDlgDailyContainer.gameObject.SetActive(true);
                m_goTotalTitle.gameObject.SetActive(true);
                break;
        }
    }
    // Use this for initialization
    void Start()
    {
        Show();

        // Replies for this dialog come through onCallBack_Main, registered against this game
        // object.
        ServerMng.instance.Add(gameObject, this.onCallBack_Main);
        Debug.LogWarning("m_ServerPage=" + m_ServerPage.ToString());


        // Offline, no ranking request is sent.
        if (!Global.IsOffLine)
        {
            m_ServerPage.GetPos = this.GetUserRank;
            // Four entries per page; the page total in onCallBack_Main is derived from this
            // length.
            m_ServerPage.PageLen = 4;
            m_ServerPage.GetCurPage();
        }
    }
    void GetUserRank(int startindex, int endindex)
    {
        // Server ranking kinds differ from the enum order: Default sends 1, Total 2 and Daily 3.
        int type = 0;
        switch (m_Type)
        {
            case TYPE.Default:
                // The start time recorded here is closed by OnDisable for the same step.
                StepSaveLog.RecordStartTime(Global.SaveStep.Rank_Dlg);
                m_ulRankNote.text = "非活动排行榜.";
                type = 1;
                break;
            case TYPE.Total:
                StepSaveLog.RecordStartTime(Global.SaveStep.TotalRank_Dlg);
                type = 2;
                m_ulRankNote.text = "活动期间的总排行榜";
                break;
            case TYPE.Daily:
                StepSaveLog.RecordStartTime(Global.SaveStep.DailyRank_Dlg);
                m_ulRankNote.text = "活动期间每日排行榜";
                type = 3;
                break;
        }
        ServerMng.Send.GetUserRank(type, startindex, endindex);
    }
    public override void ShowDone()
    {
        Init();
    }
    void OnDisable()
    {
        // Ends and records the step timing begun in GetUserRank for the current Type.
        switch (m_Type)
        {
            case TYPE.Default:
                StepSaveLog.RecordEndTime(Global.SaveStep.Rank_Dlg);
                StepSaveLog.Record(Global.SaveStep.Rank_Dlg);
                break;
            case TYPE.Total:
                StepSaveLog.RecordEndTime(Global.SaveStep.TotalRank_Dlg);
                StepSaveLog.Record(Global.SaveStep.TotalRank_Dlg);
                break;
            case TYPE.Daily:
                StepSaveLog.RecordEndTime(Global.SaveStep.DailyRank_Dlg);
                StepSaveLog.Record(Global.SaveStep.DailyRank_Dlg);
                break;
        }
    }
    public void OnCloseClick()
    {
        Hide();
    }
    public override void HideDone()
    {
        // Closing from the list returns to the main menu; closing after an entry click swaps to
        // the player info dialog.
        if (m_DlgMode == Mode.RankDlg)
        {
            Loading.LoadScence(Loading.Scences.MainMenu, true);
        }
        else
        {
            // The info dialog is created once and reused; a new instance shows itself in its own
            // Start, so only a reused one needs Show.
            if (m_RoleInfoDlg == null)
            {
                GameObject go = GameObject.Instantiate(m_prefabInfoDlg) as GameObject;
                go.transform.parent = transform.parent;
                m_RoleInfoDlg = go.GetComponent<RoleInfoDlg>();
            }
            else
            {
                m_RoleInfoDlg.Show();
            }

            // Reassigned on each open so that hiding the info dialog brings this list back instead
            // of loading the main menu.
            m_RoleInfoDlg.OnHideDoneDeleGate = InfoDlgHideDone;
        }

    }
    void InfoDlgHideDone()
    {
        Show();
        // Resetting the mode makes the next close return to the main menu.
        m_DlgMode = Mode.RankDlg;
    }
    void Init()
    {
        m_RoleData = Global.getInstance().RoleData;
    }

    public void UpPage()
    {
        m_ServerPage.GetPerPage();
    }
    public void NextPage()
    {
        m_ServerPage.GetNextPage();
    }

    public void OnRankCheckClick(GameObject go)
    {
        // The clicked widget is a child of a RankDlgItem, whose stored data supplies the player to
        // view.
        RankDlgItem rankDlgItem = NGUITools.FindInParents<RankDlgItem>(go);

        Global.getInstance().CheckRoleID = rankDlgItem.rankDlgItemData.ID;
        Global.getInstance().CheckRoleName = rankDlgItem.rankDlgItemData.Nick;
        print("CheckRoleID=" + rankDlgItem.rankDlgItemData.ID);

        // Must be set before Hide so that HideDone opens the info dialog.
        m_DlgMode = Mode.InfoDlg;

        Hide();
    }
    /// <summary>
    /// Orders entries ascending by RankPos for List.Sort; e.g. positions 2 and 5 give -1, so 2
    /// comes first.
    /// </summary>
    public static int SortByRank(RankDlgItemData a, RankDlgItemData b)
    {
        if (a.RankPos > b.RankPos)
        {
            return 1;
        }
        if (a.RankPos < b.RankPos)
        {
            return -1;
        }
        return 0;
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
            case MsgType.GET_USERRANK:
                GetUserListResp guml = o as GetUserListResp;
                // The list is rebuilt from each reply, mapping the server's user fields into
                // RankDlgItemData.
                m_RankDlgItemDataList.Clear();
                for (int i = 0; i < guml.users.Count; i++)
                {
                    UserRankInfo uri = guml.users[i];
                    RankDlgItemData rankItemData = new RankDlgItemData();

                    rankItemData.ID = (int)uri.rid;
                    rankItemData.Nick = uri.name;
                    rankItemData.Logo = uri.pic;
                    rankItemData.RankPos = uri.rank;
                    m_RankDlgItemDataList.Add(rankItemData);

                    print("ID=" + rankItemData.ID + "  Pos=" + rankItemData.RankPos + "   Nick=" + rankItemData.Nick);
                }
                print("totalNum=" + guml.totalNum);
                // An empty reply past the first page returns before the containers and page label
                // change, keeping the last filled page on screen.
                if (m_ServerPage.CurPage != 0 && guml.users.Count == 0)
                {
                    return;
                }
                switch (m_Type)
                {
                    case TYPE.Default:
                        m_RankDlgContainer.Init(m_RankDlgItemDataList);
                        break;
                    case TYPE.Daily:
                        m_RankDlgDailyContainer.Init(m_RankDlgItemDataList);
                        break;
                    case TYPE.Total:
                        m_RankDlgDailyContainer.Init(m_RankDlgItemDataList);
                        break;
                }
                // The page counter is committed only for replies that carry users.
                if (guml.users.Count > 0)
                {
                    m_ServerPage.SetCurPage();
                }
                // Rounds up; e.g. totalNum 9 with PageLen 4 gives 2.25 and so 3 pages.
                int Totalpage = Mathf.CeilToInt((float)guml.totalNum / (float)m_ServerPage.PageLen);
                m_ulPage.text = m_ServerPage.CurPage + "/" + Totalpage;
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
