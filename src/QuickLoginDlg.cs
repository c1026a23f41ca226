/*
 * Runs a quick-login dialog that logs in automatically after a countdown. OnQuickBtn sends the
 * main-server login with Global.Name and the stored token and arms a three-second failure timer;
 * unless CancelQuickLoginFail runs first, QuickLoginFail shows a note and raises
 * QuickLoginFailDone.
 */
using UnityEngine;

public class QuickLoginDlg : DlgBase
{
    public delegate void QuickLoginFailDelegate();

    public ComNote m_ComNote;
    public UIToggle m_utgGuide;

    public UILabel m_ulCountDown;

    public QuickLoginFailDelegate QuickLoginFailDone;

    int m_iCountDown = 3;

    // Use this for initialization
    void Start()
    {
        m_utgGuide.gameObject.SetActive(false);
        Show();
        UpdateGuide();

        InvokeRepeating("QuickLoginCount", 0.5f, 1);

    }
    /// <summary>
    /// Shows 3, 2, 1 and 0 once a second from 0.5 seconds after Start and calls OnQuickBtn on the
    /// fourth tick.
    /// </summary>
    public void QuickLoginCount()
    {
        m_ulCountDown.text = m_iCountDown.ToString();
        m_iCountDown--;
        if (m_iCountDown < 0)
        {
            CancelInvoke("QuickLoginCount");
            m_ulCountDown.text = string.Empty;
            OnQuickBtn();
        }
    }

    public void CancelQuickLoginFail()
    {
        CancelInvoke("QuickLoginFail");
    }

    public void OnQuickBtn()
    {
        Debug.Log(Global.GetUuid());
        // This timer still fires after a successful reply unless CancelQuickLoginFail is called.
        Invoke("QuickLoginFail", 3);
        m_ComNote.ShowNote("登录中...", Global.UlColor.Default);

        CancelInvoke("QuickLoginCount");
        m_ulCountDown.text = string.Empty;
        //快速登陆
        Global.GetUuid();
        ServerMng.Send.login(Global.Name,ServerGlobal.token);
    }

    void UpdateGuide()
    {
        m_utgGuide.value = false;
    }

    public void SetGuide()
    {
    }
    public void SetGuideState()
    {
        bool isGuide = m_utgGuide.value;

        if (isGuide)
        {
            ServerMng.Send.SaveTeach(0);
        }
    }

    void QuickLoginFail()
    {
        m_ComNote.ShowNote("快速登陆失败,重新登陆", Global.UlColor.Red);
        if (QuickLoginFailDone != null)
        {
            QuickLoginFailDone();
        }
    }
}
