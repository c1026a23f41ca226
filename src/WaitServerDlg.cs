/*
 * The quit button sends exitFightWait to the server, then plays the dialog's hide animation.
 */
using UnityEngine;

public class WaitServerDlg : DlgBase {
    public void OnQuitClick()
    {
        ServerMng.Send.exitFightWait();
        Hide();
    }

}
