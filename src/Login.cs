/*
 * Drives the two-stage login from the login scene: Awake shows one dialog chosen by
 * Global.LoginType, and a platform code (through LoginCode) or the uid dialog's delegate sends
 * credentials to the login server. onServerEvent parses that server's colon-separated reply,
 * stores the main server address, token and user id in ServerGlobal, and connects to the main
 * server. onCallBack_Main then handles the main server's replies in turn: connection, login, base
 * info, an optional version prompt, equipment and the switch to the main menu scene. Pending
 * Invoke timers for ShowNetErrDlg and CheckLinkFail are cancelled as replies arrive.
 */
using UnityEngine;
using com.obsarix.proto;
using com.nz;
using Sfs2X.Entities.Data;

public class Login : MonoBehaviour
{
#region NORMAL
    /// <summary>
    /// Shows short coloured status notes for connection and login results.
    /// </summary>
    public ComNote m_ComNote;

    /// <summary>
    /// Account and password dialog; when the main server reports a room login, its current inputs
    /// are copied into Global as account and password.
    /// </summary>
    public LoginDlg m_LoginDlg;
    /// <summary>
    /// Platform dialogs; Awake activates at most one of these based on Global.LoginType.
    /// </summary>
    public LoginDlgBase m_Login360Dlg;
    public LoginDlgBase m_Login91Dlg;
    
	public LoginDlgBase m_QuickLoginDlg;
    public LoginDlgBase m_LoginDangLeDlg;

    // Use this for initialization
    void Awake()
    {
        // Outside the login scene, the loading scene is loaded asynchronously and Awake returns
        // before any dialog is touched.
        if(!Loading.IsScence(Loading.Scences.Login))
        {
            Application.LoadLevelAsync("loading");
            return;
        }

        // All five dialogs are hidden first so only the one matching Global.LoginType ends up
        // visible; an unmatched type leaves none shown.
        m_LoginDlg.gameObject.SetActive(false);
        m_QuickLoginDlg.gameObject.SetActive(false);
        m_Login360Dlg.gameObject.SetActive(false);
        m_LoginDangLeDlg.gameObject.SetActive(false);
        m_Login91Dlg.gameObject.SetActive(false);
        switch (Global.LoginType)
        {
            case Global.Login_Type.Uid:
                m_QuickLoginDlg.gameObject.SetActive(true);
                // Only the uid dialog is wired here, through its OnLoginLoginServerClick delegate;
                // the platform types start the login-server request from LoginCode.
                m_QuickLoginDlg.OnLoginLoginServerClick = OnLoginLoginServer_uid;
                break;
            case Global.Login_Type.Pt360:
                m_Login360Dlg.gameObject.SetActive(true);
                break;
            case Global.Login_Type.DangLe:
                m_LoginDangLeDlg.gameObject.SetActive(true);

                break;
            case Global.Login_Type.Pt91:
                m_Login91Dlg.gameObject.SetActive(true);

                break;
        }


    }

    private bool m_isLinkTimout = false;
    /// <summary>
    /// Stops a pending delayed call to CheckLinkFail; Login_91_Dlg.showSocial calls this.
    /// </summary>
    public void CancelLinkFail()
    {
        CancelInvoke("CheckLinkFail");
    }
    /// <summary>
    /// Shows a connection-timeout notice and then a second confirm whose OK button quits the game
    /// through Global.QuitGame.
    /// </summary>
    void CheckLinkFail()
    {
        Global.ShowCommConfirm(null, "登陆连接超时,\n请重新登陆.", string.Empty);

        CommConfirmDlg commTemp = Global.ShowCommConfirm(null, "网络失败!\n重新连接", string.Empty);
        commTemp.OnOKCallBack = Global.QuitGame;

     }

    void ShowQuickLoginDlg()
    {
        Debug.LogWarning("ShowQuickLoginDlg");
        m_QuickLoginDlg.Show();
    }

    /// <summary>
    /// Activates the account dialog and fills it with a generated test account through
    /// LoginDlg.Test.
    /// </summary>
    public void ShowLoginDlg()
    {
        m_LoginDlg.gameObject.SetActive(true);
        //测试
        m_LoginDlg.Test();
    }


    /// <summary>
    /// Compares the built-in version "2.2.1" with Global.ServerApkVer part by part after splitting
    /// on dots. A different part count or a different first or second part forces an update (OK
    /// downloads, Cancel quits); a difference only in the third part offers an optional update
    /// whose Cancel goes on to request equipment. Returns true whenever a prompt is shown, so the
    /// caller skips its own equipment request; e.g. server "2.3.0" forces, "2.2.5" is optional and
    /// "2.2" forces.
    /// </summary>
    bool UpdateNewVer()
    {
        if ("2.2.1" != Global.ServerApkVer)
        {
            bool isUpVer = false;

            string[] curVer = "2.2.1".Split('.');
            string[] serverVer = Global.ServerApkVer.Split('.');

            if (curVer.Length == serverVer.Length)
            {
                if (curVer[0] != serverVer[0] || curVer[1] != serverVer[1])
                {
                    isUpVer = true;
                }
                else if (curVer[2] != serverVer[2])
                {
                    //有小的BUG 需要更新 但是不强制
                }
            }
            else
            {
                isUpVer = true;
            }

            if (isUpVer)
            {
                //有重大更新
                CommConfirmDlg commTemp = Global.ShowCommConfirm(null, Global.SetStrColor(Global.UlColor.Red, "需要更新版本,\n才能继续游戏!"), string.Empty);
                commTemp.OnOKCallBack = Down;
                commTemp.OnCancelCallBack = QuitGame;
            }
            else
            {
                CommConfirmDlg commTemp = Global.ShowCommConfirm(null, Global.SetStrColor(Global.UlColor.Yellow, "有更新版本,\n需要更新版本?"), string.Empty);
                commTemp.OnOKCallBack = Down;
                commTemp.OnCancelCallBack = ServerMng.Send.getEquip;
            }

            return true;
        }

        return false;
    }

    /// <summary>
    /// Opens the server's package link; any exception from Application.OpenURL is caught and
    /// ignored so the dialog callback returns normally.
    /// </summary>
    void Down()
    {
        try
        {
            Application.OpenURL(Global.ServerApkLink);
        }
        catch (System.Exception)
        {
        }
    }

    
    #region CHECK

    /// <summary>
    /// Handles login-server events. Command 3 carries a reply string split on ':' into type, IP,
    /// port, token and, for the 360, dangle and 91 types, a user id; e.g. "91:host:9933:tok:42"
    /// stores token "tok", sets user id and Global.Name to "42", then connects to the main server.
    /// The port must parse as an int or int.Parse throws, and each type needs at least the parts it
    /// reads.
    /// </summary>
    private void onServerEvent(ServerEventArgs args)
    {
        // Unity reports a destroyed component as equal to null, so a callback arriving after this
        // object is gone only unregisters itself.
        if (this == null)
        {
            LoginSeverCOM.getInstance().RemoveEventListen<ServerEventArgs>(onServerEvent);
            return;
        }

        switch (args.cmd)
        {
            case 3:

                string str = args.data as string;
                string[] strA = str.Split(':');
                string type = strA[0];

                // Any command-3 reply cancels both pending failure timers before its type is
                // checked.
                CancelInvoke("CheckLinkFail");
                CancelInvoke("ShowNetErrDlg");

                // Type "0" carries no user id, so Global.Name keeps its current value.
                if (type == "0")
                {
                    string ip = strA[1];
                    int port = int.Parse(strA[2]);
                    ServerGlobal.MainServerIP = ip;
                    ServerGlobal.MainServerPort = port;

                    string token = strA[3];
                    ServerGlobal.token = token;

                    ConnectMainServer();

                }
                else if (type == "360")
                {
                    string ip = strA[1];
                    int port = int.Parse(strA[2]);
                    ServerGlobal.MainServerIP = ip;
                    ServerGlobal.MainServerPort = port;

                    string token = strA[3];
                    ServerGlobal.token = token;

                    string userid = strA[4];
                    ServerGlobal.userid = userid;
                    Global.Name = ServerGlobal.userid;
                    ConnectMainServer();
                }
                else if (type == "dangle")
                {
                    string ip = strA[1];
                    int port = int.Parse(strA[2]);
                    ServerGlobal.MainServerIP = ip;
                    ServerGlobal.MainServerPort = port;

                    string token = strA[3];
                    ServerGlobal.token = token;

                    string userid = strA[4];
                    ServerGlobal.userid = userid;
                    Global.Name = ServerGlobal.userid;
                    ConnectMainServer();
                }
                else if (type == "91")
                {
                    string ip = strA[1];
                    int port = int.Parse(strA[2]);
                    ServerGlobal.MainServerIP = ip;
                    ServerGlobal.MainServerPort = port;

                    string token = strA[3];
                    ServerGlobal.token = token;

                    string userid = strA[4];
                    ServerGlobal.userid = userid;
                    Global.Name = ServerGlobal.userid;
                    ConnectMainServer();
				}
                else if (type == "err")
                {
                    m_ComNote.ShowNote("登陆出错!", Global.UlColor.Red);
                }

                //退出登陆服务器
                LoginSeverCOM.getInstance().DisConnect();

                GameSetting.attr.pwd = ServerGlobal.token;
                GameSetting.attr.user = Global.Name;

                break;
            // Connect and connect-fail events from the login server are only logged here.
            case ServerEventArgs.Event.CONNECT:

                Debug.Log("链接成功");
                break;
            case ServerEventArgs.Event.CONNECT_FAIL:

                Debug.Log("链接失败");
                break;
        }

    }

    /// <summary>
    /// Registers onCallBack_Main for this object with ServerMng before opening the connection, so
    /// the main server's InitServer reply is delivered to it.
    /// </summary>
    void ConnectMainServer()
    {
        print("链接逻辑服务器");
        print(ServerGlobal.MainServerIP + "--" + ServerGlobal.MainServerPort);

        ServerMng.instance.Add(gameObject, onCallBack_Main);
        MainSeverCOM.InitServer(ServerGlobal.MainServerIP, ServerGlobal.MainServerPort);
    }

    
    /// <summary>
    /// Fires five seconds after OnLoginClick unless a reply from either server cancels it; both
    /// buttons of its dialog quit the game.
    /// </summary>
    public void ShowNetErrDlg()
    {
        print("CheckLogin");
        CommConfirmDlg commlog = Global.ShowCommConfirm(gameObject, "网络失败，\n重启游戏?", string.Empty);
        commlog.OnOKCallBack = QuitGame;
        commlog.OnCancelCallBack = QuitGame;
        m_ComNote.ShowNote("网络连接失败", Global.UlColor.Red);
    }



    /// <summary>
    /// Receives the platform SDK's result string. The matching dialog's SetPlatmInfo rejects null,
    /// empty or "null" and re-enables its button; otherwise the string is split on commas into
    /// Infos and the login-server request is sent. Uid logins are not handled by this call.
    /// </summary>
    public void LoginCode(string code)
    {
        switch (Global.LoginType)
        {
            case Global.Login_Type.Pt360:

                if (m_Login360Dlg.SetPlatmInfo(code))
                {
                    OnLoginLoginServer_360();
                }
                break;
            case Global.Login_Type.DangLe:

                if (m_LoginDangLeDlg.SetPlatmInfo(code))
                {
                    OnLoginLoginServer_DangLe();
                }
                break;
            case Global.Login_Type.Pt91:
                if (m_Login91Dlg.SetPlatmInfo(code))
                {
                    OnLoginLoginServer_91();
                }
                break;
        }
    }
    /// <summary>
    /// Re-enables the current platform's login button so the user can retry; the type argument is
    /// not read.
    /// </summary>
    public void LoginCode_Fail(string type)
    {
        switch (Global.LoginType)
        {
            case Global.Login_Type.Pt360:
                m_Login360Dlg.SetLoginBtn(true);
                break;
            case Global.Login_Type.DangLe:

                m_LoginDangLeDlg.SetLoginBtn(true);
                break;
            case Global.Login_Type.Pt91:
                m_Login91Dlg.SetLoginBtn(true);
                break;
        }
    }
    #endregion

    /// <summary>
    /// Each platform path initialises the login server and subscribes onServerEvent before sending
    /// its login to Global.IP_1 and Global.PORT_1.
    /// </summary>
    void OnLoginLoginServer_360()
    {
        LoginSeverCOM.getInstance().InitServer();
        LoginSeverCOM.getInstance().AddEventListen<ServerEventArgs>(onServerEvent);

        LoginSeverCOM.getInstance().login360(m_Login360Dlg.Code, Global.IP_1, Global.PORT_1);

    }
    /// <summary>
    /// Sends Global.Name and Global.Pw as the credentials.
    /// </summary>
    void OnLoginLoginServer_uid()
    {
        LoginSeverCOM.getInstance().InitServer();
        LoginSeverCOM.getInstance().AddEventListen<ServerEventArgs>(onServerEvent);

        LoginSeverCOM.getInstance().login(Global.Name, Global.Pw, Global.IP_1, Global.PORT_1);

    }
    void OnLoginLoginServer_DangLe()
    {
        LoginSeverCOM.getInstance().InitServer();
        LoginSeverCOM.getInstance().AddEventListen<ServerEventArgs>(onServerEvent);
        // Needs exactly two comma-separated parts and sends them in reverse order; e.g. code "a,b"
        // sends "b" then "a". With any other count no request is sent.
        if (m_LoginDangLeDlg.Infos != null && m_LoginDangLeDlg.Infos.Length == 2)
        {
            LoginSeverCOM.getInstance().loginDangLe(m_LoginDangLeDlg.Infos[1], m_LoginDangLeDlg.Infos[0], Global.IP_1, Global.PORT_1);
        }
    }
    void OnLoginLoginServer_91()
    {
        LoginSeverCOM.getInstance().InitServer();
        LoginSeverCOM.getInstance().AddEventListen<ServerEventArgs>(onServerEvent);
        // Needs exactly three parts, sent in their original order; other counts send nothing.
        if (m_Login91Dlg.Infos != null && m_Login91Dlg.Infos.Length == 3)
        {
            LoginSeverCOM.getInstance().login91(m_Login91Dlg.Infos[0], m_Login91Dlg.Infos[1], m_Login91Dlg.Infos[2], Global.IP_1, Global.PORT_1);
        }
    }
    
    public void Reconnect()
    {
    }


    public void OnLoginClick()
    {
        // Shows the network error dialog after 5 seconds unless a server reply cancels it first.
        Invoke("ShowNetErrDlg", 5);
    }

    public void QuitGame()
    {
        Global.QuitGame();
    }

	/// <summary>
	/// Sets Global.IsOffLine before asking to quit; only OK quits, and the flag stays set if the
	/// user does not confirm.
	/// </summary>
	public void OffLineClick()
	{
		Global.IsOffLine = true; // mark offline
		
		CommConfirmDlg commTemp = Global.ShowCommConfirm(gameObject, "退出?", string.Empty);
		commTemp.OnOKCallBack = QuitGame;

	}

    #region ServerCom
    /// <summary>
    /// Handles main-server replies identified by a command byte. Every reply first cancels the
    /// pending network-error dialog, and every command, handled here or not, is passed on to
    /// Global.ServerComProcess after the switch.
    /// </summary>
    void onCallBack_Main(MServerEventArgs args)
    {
        byte cmd = args.cmd;
        object data = args.data;

        CancelInvoke("ShowNetErrDlg");

        switch (cmd)
        {
            // Connection established: the server timeout keyed by "InitServer" is reset and the
            // login is sent with the name and token from the login server.
            case (byte)ServerSend.MultResp.InitServer:
                print("链接成功");
                ServerTimeout.ResetTimeout(ServerSend.MultResp.InitServer.ToString());
                ServerMng.Send.login(Global.Name, ServerGlobal.token);
                break;

            case (byte)ServerSend.MultResp.CONNECT_FAIL:  
                print("链接失败");

                m_ComNote.ShowNote("链接失败.", Global.UlColor.Red);
                 ServerTimeout.ResetTimeout(ServerSend.MultResp.InitServer.ToString());
                break;



            // Room login succeeded: for uid logins the guide toggle is saved, base info is
            // requested, and the account dialog's current inputs are stored in Global.
            case (byte)ServerSend.MultResp.login:
                Debug.Log("登录房间成功");

                m_ComNote.ShowNote("登录房间成功", Global.UlColor.Green);

                switch (Global.LoginType)
                {
                    case Global.Login_Type.Uid:
                        m_QuickLoginDlg.SetGuideState();
                        break;
                    case Global.Login_Type.Pt360:
                        break;
                    case Global.Login_Type.DangLe:
                        break;
                }

                ServerMng.Send.GetBaseInfo();

                Global.getInstance().Account =  m_LoginDlg.InputAccount;
                Global.getInstance().PassWord = m_LoginDlg.InputPw;
                break;
            // Login confirmed: the platform dialog stops its progress notes through LoginDone; for
            // 360 the uid and access token from the reply are reported to ConfAndroid and saved in
            // GameSetting.
            case (byte)ServerSend.MultResp.msgLogin:
                ServerTimeout.ResetTimeout(ServerSend.MultResp.login.ToString());
                m_ComNote.ShowNote("登录成功!", Global.UlColor.Green);
                SFSObject sfsObj = (args.data as SFSObject);

                switch (Global.LoginType)
                {
                    case Global.Login_Type.Uid:
                        m_QuickLoginDlg.LoginDone();
                        break;
                    case Global.Login_Type.Pt360:
                        m_Login360Dlg.LoginDone();
                        //360登录回传
                        ConfAndroid.LoginRequestInfo(sfsObj.GetUtfString("access_token"), sfsObj.GetUtfString("uid"));
                        string uid = sfsObj.GetUtfString("uid");
                        string access_token = sfsObj.GetUtfString("access_token");
                        GameSetting.attr.user = uid;
                        GameSetting.attr.pwd = access_token;

                        break;
                    case Global.Login_Type.DangLe:
                        break;
                }


                break;
            // Login failure re-enables the 360 dialog's login button, shows a note, reactivates
            // this object and refills the account dialog with a test account.
            case (byte)ServerSend.MultResp.msgLogin_Fail:
                ServerTimeout.ResetTimeout(ServerSend.MultResp.login.ToString());
                m_Login360Dlg.SetLoginBtn(true);
                m_ComNote.ShowNote("登录失败!", Global.UlColor.Red);
                gameObject.SetActive(true);
                m_LoginDlg.Test();

                break;
            // Only ErrNO 0 proceeds. Equipment is requested here only when UpdateNewVer shows no
            // prompt; otherwise the optional dialog's Cancel requests it, and the forced dialog
            // never does.
            case (byte)ServerSend.MultResp.BaseInfoResp:
                BaseInfoResp baseinforesp = data as BaseInfoResp;
                print("ErrNO=" + baseinforesp.ErrNO);
                if (baseinforesp.ErrNO == 0)
                {
                    Global.getInstance().InitRoleBaseInfo(baseinforesp);

					if(!UpdateNewVer())
					{
						ServerMng.Send.getEquip();
					}
                }
                break;
            // Stores the equipment in Global and loads the main menu scene.
            case (byte)ServerSend.MultResp.GetEquipResp:
                GetEquipResp getequip = data as GetEquipResp;
                Global.getInstance().GetEquip(getequip);

                Debug.LogWarning("getShopItemList");
                Loading.LoadScence(Loading.Scences.MainMenu, true);
                break;
            case (byte)ServerSend.MultResp.GetShopItemListResp:
                GetShopItemListResp items = data as GetShopItemListResp;

                // Items with iid below 50 update existing catalogue entries; all others are
                // appended to Global's StoreExDataslist. In both branches item.pic must be an
                // integer string or int.Parse throws; e.g. pic "12" gives picture id 12.
                foreach (var item in items.items)
                {
                    if (item.iid < 50 /*随机商品开始*/ )
                    {
                        var picID = int.Parse(item.pic);

                        var buyItemData = new ObjData
                        {
                            Desc = item.desc,
                            ID = item.iid,
                            IsEquip = item.isequip == 1,
                            IsTime = item.istime == 1,
                            Name = item.name,
                            Pic = picID,
                            Price = item.price
                        };
                        // The fields are copied into the object held in ObjConf; ids it does
                        // not hold are skipped.
                        ObjData objTemp = ObjConf.Instant.Get(item.iid);
                        if (objTemp != null)
                        {
                            objTemp.Desc = buyItemData.Desc;
                            objTemp.ID = buyItemData.ID;
                            objTemp.IsEquip = buyItemData.IsEquip;
                            objTemp.IsTime = buyItemData.IsTime;
                            objTemp.Name = buyItemData.Name;
                            objTemp.Pic = buyItemData.Pic;
                            objTemp.Price = buyItemData.Price;
                        }
                    }
                    else
                    {
                        var picID = int.Parse(item.pic);

                        Global.getInstance().StoreExDataslist.Add(new StoreBuyExItemData(
                            picID,
                            item.price,
                            item.desc, 
                            string.Empty));
                    }

                }
                // The main menu is loaded only after the whole list has been processed.
                Loading.LoadScence(Loading.Scences.MainMenu, true);
                break;
        }

        Global.ServerComProcess(cmd);
    }
    #endregion

    /// <summary>
    /// Global.EscapeUpdate runs every frame while this object is active.
    /// </summary>
    void Update()
    {
        Global.EscapeUpdate();
    }

    void OnApplicationQuit()
    {
        Debug.LogWarning("quit " + Loading.Scence);
        MainSeverCOM.getInstance().quit();//发包通知服务器玩家退出
    }

#endregion
}
