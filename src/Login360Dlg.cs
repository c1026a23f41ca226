/*
 * Runs a 360-platform login dialog: after a short countdown or a button press it disables its
 * login button and asks the Android side for an SDK login, and connection360 then receives the
 * resulting code. A valid code is stored and LoginConnectDone is raised; an empty code or "null"
 * re-enables the button. Login360 and LoginDone start and stop the timed progress notes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Login360Dlg : DlgBase
{

    public delegate void LoginConnectDelegate();

    public ComNote m_ComNote;
    public UIToggle m_utgGuide;

    public UILabel m_ulCountDown;
    public UIButton m_ubLogin;


    public LoginConnectDelegate LoginConnectDone;

    /// <summary>
    /// Ticks once a second from 0.5 seconds after Start, showing 3, 2, 1 and 0; the fourth tick
    /// drops the count to -1, so the repeat is cancelled and OnQuickBtn runs about 3.5 seconds
    /// after Start.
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
    /// Disabling the button and cancelling the countdown before the SDK request keeps a manual
    /// press and the countdown from both triggering it.
    /// </summary>
    public void OnQuickBtn()
    {
        SetLoginBtn(false);
        CancelInvoke("QuickLoginCount");
        m_ulCountDown.text = string.Empty;

        //请求SDK登陆
        ConfAndroid.userLoging360();
    }

    void UpdateGuide()
    {
        m_utgGuide.value = false;
    }

    string m_sCode = string.Empty;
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
    public void connection360(string code)
    {
        if (string.IsNullOrEmpty(code) || code == "null")
        {
            SetLoginBtn(true);

            m_ComNote.ShowNote("未完成360登陆", Global.UlColor.Yellow);
        }
        else
        {
            m_sCode = code;
            if (LoginConnectDone != null)
            {
                LoginConnectDone();
            }
        }

    }
    public void Login360()
    {
        StartCoroutine("ShowNoteStep");
    }

    IEnumerator ShowNoteStep()
    {
        m_ComNote.ShowNote("正在登陆...", Global.UlColor.Yellow);
        yield return new WaitForSeconds(2.5f);
        m_ComNote.ShowNote("新注册的用户登陆可能会慢点", Global.UlColor.Yellow, 5f);

    }

    public void LoginDone()
    {
        // StopCoroutine by name works here because ShowNoteStep was started by name.
        StopCoroutine("ShowNoteStep");
    }

    public void SetLoginBtn(bool isActive)
    {
        m_ubLogin.enabled = isActive;
        m_ubLogin.UpdateColor(isActive, true);
    }
}
