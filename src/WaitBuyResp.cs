/*
 * Polls the server for the state of one payment order. Init registers the reply handler, stores
 * the order and, after five seconds, calls Check once a second; each call counts up and sends
 * checkOrder until the limit, then the object is destroyed. A CHECKORDER reply with errno 0 shows
 * the amount, requests the user money and lets either dialog button destroy the object.
 */
using UnityEngine;
using com.nz;

public class WaitBuyResp : MonoBehaviour
{
    /// <summary>
    /// The number of Check ticks before polling stops and the object is destroyed.
    /// </summary>
    const int m_iTimeout = 36;
    private static int m_iTime;
    private static WaitBuyResp m_Instance;

    private static string m_sOrder=string.Empty;
    /// <summary>
    /// Returns any existing instance, or creates one on a new object that is kept across scene
    /// loads.
    /// </summary>
    public static WaitBuyResp instance
    {
       get
       {
           if (m_Instance == null)
           {
               m_Instance = FindObjectOfType(typeof(WaitBuyResp)) as WaitBuyResp;
               if (m_Instance == null)
               {
                   GameObject obj = new GameObject("_WaitBuyResp");
                   DontDestroyOnLoad(obj);
                   m_Instance = obj.AddComponent<WaitBuyResp>();
               }
           }
           return m_Instance;
       }
    }

    public void Init(string order )
    {
        ServerMng.instance.Add(this.gameObject, onCallBack_Main);
        m_iTime = 0;
        InvokeRepeating("Check", 5, 1);
        m_sOrder = order;
    }

    void onCallBack_Main(MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object data = args.data;
        string msg = args.msg;

        Debug.LogWarning(msg);

        switch (cmd)
        {
            case MsgType.CHECKORDER:
                com.obsarix.proto.CheckOrderResp checkOrderResp = data as com.obsarix.proto.CheckOrderResp;

                print(checkOrderResp.errno);
                print(checkOrderResp.money);
                if (checkOrderResp.errno == 0)
                {
                    // Polling continues after a success; this reset only restarts the tick limit
                    // until the dialog closes the object.
                    m_iTime = 0;
                   CommConfirmDlg dlg= Global.ShowCommConfirm(null, "您充值" + Global.SetStrColor(Global.UlColor.Yellow, string.Empty + checkOrderResp.money) + "成功~", string.Empty);
                   dlg.OnOKCallBack = Close;
                   dlg.OnCancelCallBack = Close;
                   StepSaveLog.RecordState(Global.SaveStep.StoreBuyCoin_Dlg,1);
                   ServerMng.Send.getUserMoney();
                }
                else
                {
                    StepSaveLog.RecordState(Global.SaveStep.StoreBuyCoin_Dlg, 2);
                }
                break;
        }
    }

    private void Close()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// The first call comes five seconds after Init and later calls follow each second. The 36th
    /// call, at about 40 seconds, closes the object without sending, so at most 35 checks go out.
    /// </summary>
    public void Check()
    {
        m_iTime++;
        if (m_iTime < m_iTimeout)
        {
            ServerMng.Send.checkOrder(m_sOrder);
        }
        else
        {
            Close();
        }
    }
}
