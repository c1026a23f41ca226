/*
 * Shares the PVP share text to a WeChat group and shows the result. OnWxShareResp turns a numeric
 * string into a ShareRespType for OnWxShare_Resp, which shows a note and, on success, requests the
 * award.
 */
using UnityEngine;

public class ShareGroup : MonoBehaviour
{
    public ComNote m_ComNote;

    public void OnGroupClick()
    {       
        ConfAndroid.ShareGroup(Global.ShareNotePVP.WX_Share_Title, Global.ShareNotePVP.WX_Share_Content, Global.ShareNotePVP.WX_Share_Url);    
    }

    public void OnWxShareResp(string shareRespTypes)
    {
        // int.Parse throws on a non-numeric string; the cast has no range check, and values
        // outside the handled cases show nothing.
        int type = int.Parse(shareRespTypes);
        OnWxShare_Resp((Global.ShareRespType)type);
    }

    public void OnWxShare_Resp(Global.ShareRespType shareRespType)
    {
        switch (shareRespType)
        {
            case Global.ShareRespType.WX_NoIstall:
                m_ComNote.ShowNote("请先安装微信!", Global.UlColor.Red, 2f);
                break;
            case Global.ShareRespType.WX_Fail:
                m_ComNote.ShowNote("分享微信失败!", Global.UlColor.Red, 2f);
                break;

            case Global.ShareRespType.WX_Success:
                m_ComNote.ShowNote("分享微信成功!", Global.UlColor.Green, 2f);
                if (Loading.IsScence(Loading.Scences.MainMenu))
                {
                    PriceDlg.m_IsShareDone = true;
                }
                // Always requests the group award, whatever ShareLis.Type holds.
                ServerMng.Send.userShareAward((int)ShareLis.ShareType.Group);

                break;
        }
    }
}
