/*
 * PVP pre-match dialog. Awake ensures the battle scene came through Loading and routes
 * confirmation to ShowNeedTicketDlg, and once shown it asks the server for money and the allowed
 * PVP time. Confirming is refused while entry is closed, unless the PVP test setting is on.
 * Otherwise a dialog shows the ticket count and either queues for a fight or shows an
 * out-of-tickets note.
 */
using UnityEngine;
using com.nz;
using com.obsarix.proto;


public class BattleRoleSettingDlg : RoleSettingDlg
{
    public WaitServerDlg m_WaitServerDlg;
    public ForbitEnterPVPDlg m_ForbitEnterPVPDlg;

    /// <summary>
    /// Set false in Awake and changed afterwards only through the CanEnterPVP setter.
    /// </summary>
    private bool m_bCanEnterPVP;
    public bool CanEnterPVP
    {
        set
        {
            m_bCanEnterPVP = value;
        }
    }

    void Awake()
    {
        if (Loading.IsScence(Loading.Scences.Battle) == false)
            Application.LoadLevelAsync("loading");
        Global.SetCamera();
        OnConfirmClickDone = ShowNeedTicketDlg;
        m_WaitServerDlg.gameObject.SetActive(false);
        m_bCanEnterPVP = false;
    }

    public override void ShowDone()
    {
        base.ShowDone();

        RoleSettingProp_Dlg.GetServerFromListDone = OnGetServerFromListDone;
        StepSaveLog.RecordStartTime(Global.SaveStep.PVP_Dlg);
        ServerMng.Send.getUserMoney();
        ServerMng.Send.checkPvpTime();
    }

    void OnDisable()
    {
        StepSaveLog.RecordEndTime(Global.SaveStep.PVP_Dlg);
        StepSaveLog.Record(Global.SaveStep.PVP_Dlg);
    }

    protected virtual void Start()
    {
        Show();
    }

    public override void OnConfirmClick()
    {
        
		OnConfirm();
    }

    void ShowNeedTicketDlg()
    {
        //先检查时间

        if (m_bCanEnterPVP == false && SettingConf.IsPVPTest == false)
            m_ForbitEnterPVPDlg.Show(SettingConf.ForbitNote);
        else
        {
            CommConfirmDlg CCD = Global.ShowCommConfirm(null, "需要消耗一张参赛券\n[你拥有" + Global.SetStrColor(Global.UlColor.Green, string.Empty + Global.getInstance().RoleData.MacthTicketNum) + "张]", string.Empty);
            // OK enters only when at least one ticket is held. With zero tickets, OK just shows
            // ShowTicketErr.
            if (Global.getInstance().RoleData.MacthTicketNum > 0)
            {            
                CCD.OnOKCallBack = EnterBattle;
            }
            else
            {
                StepSaveLog.RecordState(Global.SaveStep.PVP_Dlg, 2);
                CCD.OnOKCallBack = ShowTicketErr;
            }
        }
    }

    void ShowTicketErr()
    {
        m_ComNote.ShowNote(Global.SetStrColor(Global.UlColor.Red, "参赛卷已用完") + "，请到商店兑换或冒险之旅获得", Global.UlColor.Yellow, 2f);
    }

    void OnGetServerFromListDone()
    {
    }

    void EnterBattle()
    {
        Debug.Log("EnterBattle");
        StepSaveLog.RecordState(Global.SaveStep.PVP_Dlg, 1);
        // Queues for a fight and shows the wait dialog. Timing for the wait step starts here.
        ServerMng.Send.enterFightWait();
        m_WaitServerDlg.Show();
        StepSaveLog.RecordStartTime(Global.SaveStep.PVPWait_Dlg);
    }
}
