/*
 * Connects the base login dialog to the 360 SDK login and sends the main-server login with
 * Global.Name and the stored token.
 */
using UnityEngine;

public class Login_360_Dlg : LoginDlgBase
{

    public override void LoginMainServer()
    {
        base.LoginMainServer();
        ServerMng.Send.login(Global.Name, ServerGlobal.token);
    }

    public override void OnLoginBtn()
    {
        base.OnLoginBtn();
        ConfAndroid.userLoging360();
    }
}
