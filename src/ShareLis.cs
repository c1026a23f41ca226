/*
 * Handles the result of a WeChat share and the server's share reward. A numeric result code
 * arrives as a string. It goes to a ShareDlg if one exists in the scene, or is handled here
 * otherwise. A success schedules a reward request one second later, tagged with the static share
 * type. The server callback registered in Start announces any coins awarded and asks for the
 * user's money to be reloaded.
 */
using UnityEngine;
using com.obsarix.proto;
using com.nz;

public class ShareLis : MonoBehaviour
{
    public ComNote m_ComNote;
    public enum ShareType
    {
        Friend = 1,
        Group = 2,
    }
    /// <summary>
    /// This is static, so the last share type set applies to every instance and to the later reward
    /// request.
    /// </summary>
    static ShareType m_ShareType = ShareType.Friend;
    public static ShareType Type
    {
        get
        {
            return m_ShareType;
        }
        set
        {
            m_ShareType = value;
        }
    }

    void Start()
    {
        ServerMng.instance.Add(this.gameObject, onCallBack_Main);
    }

    public void OnWxShareResp(string shareRespTypes)
    {
        // int.Parse throws on text that is not a number. The integer is cast straight to
        // Global.ShareRespType.
        int value = int.Parse(shareRespTypes);
        ShareDlg dlg = FindObjectOfType(typeof(ShareDlg)) as ShareDlg;
        if (dlg != null)
        {
            dlg.OnWxShareResp((Global.ShareRespType)value);
        }
        else
        {
            OnWxShare_Resp((Global.ShareRespType)value);
        }
    }

    void OnWxShare_Resp(Global.ShareRespType shareRespType)
    {
        switch (shareRespType)
        {
            case Global.ShareRespType.WX_NoIstall:
                m_ComNote.ShowNote("请先安装微信!", Global.UlColor.Red, 2);
                StepSaveLog.RecordState(Global.SaveStep.Share_Click, 3);
                break;
            case Global.ShareRespType.WX_Fail:
                StepSaveLog.RecordState(Global.SaveStep.Share_Click, 2);
                m_ComNote.ShowNote("分享微信失败!", Global.UlColor.Red, 2);
                break;
            case Global.ShareRespType.WX_Success:
                StepSaveLog.RecordState(Global.SaveStep.Share_Click, 1);
                m_ComNote.ShowNote("分享微信成功!", Global.UlColor.Green, 2);

                // The share-done flag on PriceDlg is set only when the current scene is the main
                // menu.
                if (Loading.IsScence(Loading.Scences.MainMenu))
                {
                    PriceDlg.m_IsShareDone = true;
                }
                

                StepSaveLog.Record(Global.SaveStep.Share_Click);
                // The reward request is sent one second after the success note, with the share
                // type's integer value (Friend = 1, Group = 2).
                Invoke("SharePrice", 1);
                break;
        }
    }

    void SharePrice()
    {
        ServerMng.Send.userShareAward((int)m_ShareType);
    }

    void onCallBack_Main(MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object data = args.data;
        string msg = args.msg;

        Debug.Log(cmd);
        switch (cmd)
        {
            case MsgType.USERSHAREAWARD:
                UserShareAwardResp awardResp = data as UserShareAwardResp;
                print(awardResp.money);
                // A reward of zero or less shows nothing and does not request a money refresh.
                // Commands other than USERSHAREAWARD are ignored.
                if (awardResp.money > 0)
                {
                    m_ComNote.ShowNote("分享成功! 你获得" + Global.SetStrColor(Global.UlColor.Yellow, awardResp.money + string.Empty) + "金币", Global.UlColor.Default, 2);
                    ServerMng.Send.getUserMoney();
                }

                break;

        }
    }
}
