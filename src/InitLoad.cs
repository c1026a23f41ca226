/*
 * Runs the boot scene. Awake sets the camera, and if more than one object tagged ServerCOM exists
 * it destroys this scene's own one. On the first start, when no scene has been loaded yet, Start
 * downloads four config files and schedules LoginNextStep for three seconds later. When the
 * settings download reports back, that pending run is replaced with one a second later.
 * LoginNextStep resolves the server host and then goes to the Login scene, showing the third-party
 * logo first on the first pass only.
 */
using UnityEngine;
using System.Net;
using com.nz;

public class InitLoad : MonoBehaviour
{
    public UILabel m_ulLoadNote;
    public Singleton m_slServerCom;

    public T3thLoading m_T3thLoading;

    /// <summary>
    /// Static, so the logo is shown once per process even if this scene is loaded again.
    /// </summary>
    private static bool m_IsShow3thLogoDone;
    private void Awake()
    {
        Global.SetCamera();
        
        GameObject[] objs = GameObject.FindGameObjectsWithTag("ServerCOM");
        if (objs.Length > 1)
        {
            // Destroys this scene's server object so that only one object tagged ServerCOM
            // remains.
            Destroy(m_slServerCom.gameObject);
            Debug.LogWarning("delete =" + m_slServerCom);
        }
    }
	// Use this for initialization
	void Start () {
	    // Loading.IsBegin is true only while no scene name has been recorded. Returning to this
	    // scene later skips the downloads and only clears the note.
	    if (Loading.IsBegin())
	    {
            print("链接主游戏服务器");
	        Global.Name = Global.GetUuid();

	        Debug.Log("name=" + Global.Name);

            StartCoroutine(SettingConf.DownXml("g_Setting.xml", "http://config.example:9988/Set/"));
            StartCoroutine(ForbitConf.DownXml("g_ForbitNote.xml", "http://config.example:9988/Set/"));
            StartCoroutine(ArmConf.DownXml("g_arms.xml", "http://config.example:9988/Set/"));
            StartCoroutine(PublicNoteConf.DownXml("g_PublicNote.xml", "http://config.example:9988/Set/"));

            // The callback is assigned after the download coroutines start. This works only if
            // none of them reports back within the same frame.
            SettingConf.DownFeedBack = SettingDownFeeadBack;
            Invoke("LoginNextStep", 3);
	    }
	    else
	    {
            m_ulLoadNote.text = string.Empty;
	    }
	}

    void SettingDownFeeadBack(bool isSuccess)
    {

        // On failure the earlier Global values stay in place, but the login step is still
        // rescheduled.
        if (isSuccess)
        {
            Global.IP = SettingConf.IP;
            Global.PORT_1 = SettingConf.Port;
            Global.HL91 = SettingConf.HL91;
            Global.IsShareDirect = SettingConf.IsShareDirect;
        }
        // Cancels the three-second fallback and runs the next step one second after the settings
        // arrive.
        CancelInvoke("LoginNextStep");
        Invoke("LoginNextStep", 1);
    }

    void LoginNextStep()
    {
        try
        {
            // Accepts a host name or an IP literal. Only the first resolved address is kept, and a
            // failed lookup ends at the network error dialog.
            IPAddress[] addresses = Dns.GetHostAddresses(Global.IP);
            Global.IP_1 = addresses[0].ToString();
        }
        catch (System.Exception e)
        {
            Debug.LogWarning("dns lookup failed: " + e.Message);
            ShowNetErrDlg();
            return;
        }
        
        if (!m_IsShow3thLogoDone)
        {
            m_IsShow3thLogoDone = true;
            // The Login scene loads when the logo display finishes, not here.
            m_T3thLoading.OnShowDone = LoginScence;
            m_T3thLoading.Show();
        }
        else
        {
            LoginScence();
        }
        


    }

    public void OffLineClick()
    {
        // The offline flag is set before the player answers. Cancelling quits the game.
        Global.IsOffLine = true;
        var confirm = Global.ShowCommConfirm(gameObject, "选择单机模式?","");
        confirm.OnOKCallBack = Global.OffLine;
        confirm.OnCancelCallBack = this.QuitGame;
    }

    public void ShowNetErrDlg()
    {
        print("CheckLogin");
        var confirm = Global.ShowCommConfirm(gameObject, "网络失败!", "");
        // Both buttons quit, so a network failure cannot be dismissed.
        confirm.OnOKCallBack = this.QuitGame;
        confirm.OnCancelCallBack = this.QuitGame;
    }

    public void QuitGame()
    {
        Global.QuitGame();
    }

    void connectMainServer()
    {
        print("链接逻辑服务器");
        print(ServerGlobal.MainServerIP + "--" + ServerGlobal.MainServerPort);
        ServerMng.instance.Add(this.gameObject, onCallBack_Main);
        MainSeverCOM.InitServer(ServerGlobal.MainServerIP, ServerGlobal.MainServerPort);
    }

    void onCallBack_Main(MServerEventArgs args)
    {
        // A server reply cancels any pending offline prompt.
        CancelInvoke("OffLineClick");
        byte cmd = args.cmd;
        object data = args.data;
        string message = args.msg;
 
        print(message);
        switch (cmd) { 
            case MsgType.CONNECTION:
                m_ulLoadNote.text = "链接成功";
                // Waits half a second before loading the Login scene, so the success text can be
                // seen.
                Invoke("LoginScence", 0.5f);
                ServerTimeout.ResetTimeout(ServerSend.MultResp.InitServer.ToString());
                break;
            case MsgType.CONNECTION_LOST:
                m_ulLoadNote.text = "链接失败";
                ShowNetErrDlg();
                ServerTimeout.ResetTimeout(ServerSend.MultResp.InitServer.ToString());
                break;
        }

    }

    void OnApplicationQuit()
    {
        Debug.LogWarning("quit " + Loading.Scence);
        MainSeverCOM.getInstance().quit();
    }

    void LoginScence()
    {
        Loading.LoadScence(Loading.Scences.Login);//登陆场景
    }
}
