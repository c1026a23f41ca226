 /*
  * Connects the base login dialog to ConfAndroid.Login and the main-server login; showSocial opens
  * the platform's social view and cancels the enclosing Login's pending link-failure check.
  */
 using UnityEngine;

public class Login_91_Dlg : LoginDlgBase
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

    public void showSocial()
    {
        ConfAndroid.showSocial();


        Login lo = NGUITools.FindInParents<Login>(gameObject);

        if (lo != null)
        {
            lo.CancelLinkFail();
        }
    }
}
