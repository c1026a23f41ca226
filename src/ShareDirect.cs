/*
 * Starts WeChat friend or group shares straight from buttons, without a dialog, using the share
 * text chosen from Type at Start. Each click first sets the static ShareLis.Type, so later
 * response handling knows which target was used. It then calls the Android share, logs the click
 * step and starts Global.ShareDirect with that target.
 */
using UnityEngine;

public class ShareDirect : MonoBehaviour
{
    Global.ShareNote m_SareNote = new Global.ShareNote();

    public ShareDlg.SareType Type = ShareDlg.SareType.None;

    void Start()
    {
        SetShareType(Type);
    }

    /// <summary>
    /// None or any other value leaves the current note unchanged; until a known type is set, that
    /// is the freshly constructed ShareNote.
    /// </summary>
    public void SetShareType(ShareDlg.SareType type)
    {
        switch (type)
        {
            case ShareDlg.SareType.GetPrice:
                m_SareNote = Global.ShareNoteGetPrice;
                break;
            case ShareDlg.SareType.PVP:
                m_SareNote = Global.ShareNotePVP;
                break;
            case ShareDlg.SareType.PVE:
                m_SareNote = Global.ShareNotePVE;
                break;
        }
    }
    public void OnFriendClick()
    {        
        ShareLis.Type = ShareLis.ShareType.Friend;

        ConfAndroid.ShareFriend(m_SareNote.WX_Share_Title, m_SareNote.WX_Share_Content, m_SareNote.WX_Share_Url);

        StepSaveLog.RecordStartTime(Global.SaveStep.Share_Click);
        StepSaveLog.RecordEndTime(Global.SaveStep.Share_Click);
        //微信延迟10秒才返回
        StartCoroutine(Global.ShareDirect((int)ShareLis.ShareType.Friend));
    }
    
    public void OnGroupClick()
    {
        ShareLis.Type = ShareLis.ShareType.Group;
        ConfAndroid.ShareGroup(m_SareNote.WX_Share_Title, m_SareNote.WX_Share_Content, m_SareNote.WX_Share_Url);

        StepSaveLog.RecordStartTime(Global.SaveStep.Share_Click);
        StepSaveLog.RecordEndTime(Global.SaveStep.Share_Click);

        //微信延迟10秒才返回
        StartCoroutine(Global.ShareDirect((int)ShareLis.ShareType.Group));
    }
}
