/*
 * Instead of a platform SDK, the login button or countdown raises OnLoginLoginServerClick, which
 * Login sets to start the uid login-server request.
 */
using UnityEngine;

public class Login_uid_Dlg : LoginDlgBase
{

    public override void LoginMainServer()
    {
        base.LoginMainServer();
        ServerMng.Send.login(Global.Name, ServerGlobal.token);
    }

    public override void OnLoginBtn()
    {
        base.OnLoginBtn();

        if (OnLoginLoginServerClick != null)
        {
            OnLoginLoginServerClick();
        }
    }
}
