/*
 * Displays one room: its name, the user count as current/total with a yellow slash, and the ping
 * colored by range.
 */
using UnityEngine;

public class ServerInfoItem : MonoBehaviour {
    public UILabel m_ulName;
    public UILabel m_ulNum;
    public UILabel m_ulPing;

    public ServerInfoData m_ServerInfoData;

    public void Refresh(ServerInfoData data)
    {
        m_ServerInfoData = data;
        m_ulName.text = data.Name;
        m_ulNum.text = data.Num.ToString() + Global.SetStrColor(Global.UlColor.Yellow, "/") + data.TotalNum.ToString();

        string sAppendPing = "-";
        // Above 500 is red, 101 to 500 is yellow and 1 to 100 is green; 0 or less, including the
        // initial -1, shows "-". Example: 120 shows yellow.
        if (data.PingData > 500)
        {
            sAppendPing = Global.SetStrColor(Global.UlColor.Red, data.PingData.ToString());
        }
        else if (data.PingData > 100)
        {
            sAppendPing = Global.SetStrColor(Global.UlColor.Yellow, data.PingData.ToString());
        }
        else if (data.PingData > 0)
        {
            sAppendPing = Global.SetStrColor(Global.UlColor.Green, data.PingData.ToString());
        }
        m_ulPing.text = sAppendPing;
    }
	
}
