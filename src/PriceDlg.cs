/*
 * Prize claim dialog. Start shows it, binds the submit events of the name, phone and address
 * inputs to fields, and writes a note built from the daily and total rank values. Confirm needs
 * all three values and a finished share before it opens a confirm dialog. That dialog's OK sends
 * the values with setUserArea, records state 1 and invokes OnComfirmDone, which the caller uses to
 * close this dialog.
 */
using UnityEngine;

public class PriceDlg : DlgBase
{

    public UIInput m_uipName;
    public UIInput m_uipPhone;
    public UIInput m_uipAddress;
    public UILabel m_ulNote;

    /// <summary>
    /// Values are copied only on submit, so text typed but never submitted stays empty and confirm
    /// rejects it.
    /// </summary>
    string m_sName = string.Empty;
    string m_sPhone = string.Empty;
    string m_sAddress = string.Empty;

    public ComNote m_ComNote;

    public GameObject m_goShareDlg;
    [HideInInspector]
    public ShareDlg m_ShareDlg;

    public static bool m_IsShareDone = false;
    // Use this for initialization
    void Start()
    {
        Show();

        EventDelegate.Set(m_uipName.onSubmit, OnNameSubmit);
        EventDelegate.Set(m_uipPhone.onSubmit, OnPhoneSubmit);
        EventDelegate.Set(m_uipAddress.onSubmit, OnAddressSubmit);

        StepSaveLog.RecordStartTime(Global.SaveStep.Price_Dlg);

        // A rank below 1 means no place in that list. With both below 1 there is no prize, and
        // state 2 is recorded instead of 3.
        if (Global.GetDailyPrice < 1 && Global.GetTotalPrice < 1)
        {
             m_ulNote.text = "不好意思,您没有获奖";
             StepSaveLog.RecordState(Global.SaveStep.Price_Dlg, 2);
        }
        else
        {
            StepSaveLog.RecordState(Global.SaveStep.Price_Dlg, 3);
            string sOri = Global.ShareNoteGetPrice.WX_Share_Note;
            // "XX" in the share note is replaced with whichever ranks exist. Example: daily 3 and
            // total 0 insert only the daily text with 3, and both ranks insert the combined text.
            // The bracket codes are NGUI color tags, and [-] closes one.
            if (Global.GetTotalPrice < 1)
            {
                sOri = sOri.Replace("XX", "[ffff00]日排行第[00ff00]" + Global.GetDailyPrice + "[-]名[-]");
            }
            else if (Global.GetDailyPrice < 1)
            {
                sOri = sOri.Replace("XX", "[ffff00]总排行第[00ff00]" + Global.GetTotalPrice + "[-]名[-]");
            }
            else
            {
                sOri = sOri.Replace("XX", "[ffff00]日排行第[00ff00]" + Global.GetDailyPrice + "[-]名和总排行第[00ff00]" + Global.GetTotalPrice + "[-]名[-]");
            }
            m_ulNote.text = sOri;     
        }
    }

    void OnCloseClick()
    {
        Hide();

        StepSaveLog.RecordEndTime(Global.SaveStep.Price_Dlg);
        StepSaveLog.Record(Global.SaveStep.Price_Dlg);
    }

    void OnNameSubmit()
    {
        m_sName = m_uipName.value;
        Debug.Log(m_sName);
    }

    void OnPhoneSubmit()
    {
        m_sPhone = m_uipPhone.value;
        Debug.Log(m_sPhone);
    }

    void OnAddressSubmit()
    {
        m_sAddress = m_uipAddress.value;
        Debug.Log(m_sAddress);
    }

    public void OnComfirmClick()
    {
        if (m_sName == string.Empty || m_sPhone == string.Empty || m_sAddress == string.Empty)
        {
            m_ComNote.ShowNote("请填完所有信息", Global.UlColor.Red, 2.0f);
            return;
        }

        // m_IsShareDone is static, so one share counts for every dialog instance in the run.
        if (!m_IsShareDone) 
        {
            m_ComNote.ShowNote("请先分享", Global.UlColor.Yellow, 2.0f);
            return;
        }

        CommConfirmDlg ccd = Global.ShowCommConfirm(gameObject, "请确保填写的是\n真实信息!", string.Empty);
        ccd.OnOKCallBack =  new CommConfirmDlg.OnOKDelegate(OnOKCallBack);
    }

    /// <summary>
    /// 分享与领取的分享
    /// </summary>
    public void OnShareClick()
    {
        // Cancelling the share only shows a reminder and leaves m_IsShareDone unchanged.
        m_ShareDlg = Global.AddChild<ShareDlg>(m_goShareDlg);
        m_ShareDlg.Show();
        m_ShareDlg.SetShareType(ShareDlg.SareType.GetPrice);
        m_ShareDlg.OnShareCancelClick = new ShareDlg.OnShareCancelClickDelegate(OnShareCancelClick);
    }

    void OnShareCancelClick()
    {
        m_ComNote.ShowNote("请先分享!", Global.UlColor.Yellow, 2.0f);
    }

    public override void HideDone()
    {
        base.HideDone();
        // The object is destroyed once hiding finishes, so MainMenu instantiates a new dialog on
        // each click.
        Destroy(gameObject);
    }
    void OnOKCallBack()
    {
        Debug.LogWarning(m_sName + " " + m_sPhone + " " + m_sAddress);
        ServerMng.Send.setUserArea(m_sName, m_sAddress, m_sPhone);
        StepSaveLog.RecordState(Global.SaveStep.Price_Dlg, 1);
        ComfirmDone();
    }

    public delegate void OnComfirmDoneDelegate();
    public OnComfirmDoneDelegate OnComfirmDone;
    void ComfirmDone()
    {
        if (OnComfirmDone != null)
        {
            OnComfirmDone();
        }
    }
}
