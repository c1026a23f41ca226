/*
 * Connects the base login dialog to ConfAndroid.Login and sends the main-server login with
 * Global.Name and the stored token.
 */
using UnityEngine;

public class Login_DangLe_Dlg : LoginDlgBase
{

    public override void LoginMainServer()
    {
        base.LoginMainServer();
        ServerMng.Send.login(Global.Name, ServerGlobal.token);
    }

    public override void OnLoginBtn()
    {
        base.OnLoginBtn();

        ConfAndroid.Login();
    }
}
