/*
 * Dialog that offers WeChat friend and group sharing for the text chosen by SetShareType, then
 * handles the share result. A share button sets ShareLis.Type, marks the dialog as no longer a
 * direct quit, calls the Android share and starts Global.ShareDirect. OnWxShareResp later logs a
 * step state for the outcome; on success it requests the share award for the stored target and
 * hides the dialog. Hiding ends in HideDone, which destroys the object, so each dialog instance is
 * used only once.
 */
using UnityEngine;

public class ShareDlg : DlgBase
{
    public UIButton m_ubFriends;
    public UIButton m_ubGroup;
    public ComNote m_ComNote;

    public UILabel m_ulNote;

    /// <summary>
    /// Stays true until either share button is pressed; OnCloseClick raises OnShareCancelClick only
    /// while it is true, so closing after a share attempt is not reported as a cancel.
    /// </summary>
    bool m_IsDirtectQuit = true;
    public enum SareType
    {
        GetPrice = 0,
        PVP,
        PVE,
        None
    }
    public SareType Type = SareType.None;
   
    public delegate void OnShareCancelClickDelegate();
    public OnShareCancelClickDelegate OnShareCancelClick = null;
    Global.ShareNote m_SareNote = new Global.ShareNote();

    void Awake()
    {
        EventDelegate.Set(m_ubFriends.onClick, OnFriendClick);
        EventDelegate.Set(m_ubGroup.onClick, OnGroupClick);
        m_ulNote.text = "分享";
    }
  
    /// <summary>
    /// Unlisted types such as None keep the previous note.
    /// </summary>
    public void SetShareType(SareType type)
    {
        switch (type)
        {
            case SareType.GetPrice:
                m_SareNote = Global.ShareNoteGetPrice;
                break;
            case SareType.PVP:
                m_SareNote = Global.ShareNotePVP;
                break;
            case SareType.PVE:
                m_SareNote = Global.ShareNotePVE;
                break;
        }
    }
    void OnFriendClick()
    {        
        ShareLis.Type = ShareLis.ShareType.Friend;
        m_IsDirtectQuit = false;
        ConfAndroid.ShareFriend(m_SareNote.WX_Share_Title, m_SareNote.WX_Share_Content, m_SareNote.WX_Share_Url);
        //微信延迟10秒才返回
        StartCoroutine(Global.ShareDirect((int)ShareLis.ShareType.Friend));

        StepSaveLog.RecordStartTime(Global.SaveStep.Share_Click);
        StepSaveLog.RecordEndTime(Global.SaveStep.Share_Click);
    }
    
    void OnGroupClick()
    {
        ShareLis.Type = ShareLis.ShareType.Group;

        StepSaveLog.RecordStartTime(Global.SaveStep.Share_Click);
        StepSaveLog.RecordEndTime(Global.SaveStep.Share_Click);

        m_IsDirtectQuit = false;
        ConfAndroid.ShareGroup(m_SareNote.WX_Share_Title, m_SareNote.WX_Share_Content, m_SareNote.WX_Share_Url);

        //微信延迟10秒才返回
        StartCoroutine(Global.ShareDirect((int)ShareLis.ShareType.Group));
    }

    public void SetNote(string  sNote)
    {
       m_ulNote.text = sNote;
    }


    public override void HideDone()
    {
        base.HideDone();
        Destroy(gameObject);
    }
    public void OnCloseClick()
    {
        Hide();

        //直接退出
        if (m_IsDirtectQuit && OnShareCancelClick != null)
        {
            OnShareCancelClick();
        }
    }

    public void OnWxShareResp(Global.ShareRespType shareRespType)
    {
        switch (shareRespType)
        {
            case Global.ShareRespType.WX_NoIstall:
                // Logged step states: 3 when WeChat is not installed, 2 on failure, 1 on success.
                StepSaveLog.RecordState(Global.SaveStep.Share_Click, 3);
                m_ComNote.ShowNote("请先安装微信!", Global.UlColor.Red, 2f);
                break;
            case Global.ShareRespType.WX_Fail:
                StepSaveLog.RecordState(Global.SaveStep.Share_Click, 2);
                m_ComNote.ShowNote("分享微信失败!", Global.UlColor.Red, 2f);
                break;
            case Global.ShareRespType.WX_Success:
                StepSaveLog.RecordState(Global.SaveStep.Share_Click, 1);
                m_ComNote.ShowNote("分享微信成功!", Global.UlColor.Green, 2f);
                // Marks the PriceDlg share as done only in the main menu scene; in other scenes
                // only the award is requested.
                if (Loading.IsScence(Loading.Scences.MainMenu))
                {
                    PriceDlg.m_IsShareDone = true;
                }

                // The award target comes from the static ShareLis.Type set by the last button
                // press; any other value sends no award request.
                switch (ShareLis.Type)
                {
                    case ShareLis.ShareType.Friend:
                        ServerMng.Send.userShareAward((int)ShareLis.ShareType.Friend);
                        break;
                    case ShareLis.ShareType.Group:
                        ServerMng.Send.userShareAward((int)ShareLis.ShareType.Group);
                        break;
                }
                // Delayed by one second; Hide leads to HideDone, which destroys this dialog.
                Invoke("Hide", 1f);
                break;
        }
        //保存到文件
        StepSaveLog.Record(Global.SaveStep.Share_Click);
    }
}
