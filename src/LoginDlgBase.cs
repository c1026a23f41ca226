/*
 * Base for the platform login dialogs. Start shows the dialog and begins a once-a-second countdown
 * that calls OnLoginBtn when it runs out; subclasses override OnLoginBtn to start their platform
 * login and LoginMainServer to send the main-server login. SetPlatmInfo accepts the platform's
 * result string and splits it into Infos, which Login reads.
 */
using UnityEngine;
using System.Collections;

public class LoginDlgBase : DlgBase
{

    public delegate void OnLoginLoginServerDelegate();

    public ComNote m_ComNote;
    public UIToggle m_utgGuide;

    public UILabel m_ulCountDown;
    public UIButton m_ubLogin;

    public OnLoginLoginServerDelegate OnLoginLoginServerClick;



    /// <summary>
    /// Shows 3, 2, 1 and 0 on the first four ticks and calls OnLoginBtn on the fourth, about 3.5
    /// seconds after Start.
    /// </summary>
    public void LoginCount()
    {
        m_ulCountDown.text = m_iCountDown.ToString();
        m_iCountDown--;
        if (m_iCountDown < 0)
        {
            CancelInvoke("LoginCount");
            m_ulCountDown.text = string.Empty;
            OnLoginBtn();
        }
    }
    int m_iCountDown = 3;

    public string Code
    {
        get{ return m_sCode;}
    }
    // Use this for initialization
    void Start()
    {
        m_utgGuide.gameObject.SetActive(false);
        Show();
        UpdateGuide();

        InvokeRepeating("LoginCount", 0.5f, 1);
    }


    /// <summary>
    /// Subclasses call this first, so the button is disabled and the countdown stopped before their
    /// platform login begins.
    /// </summary>
    public virtual void OnLoginBtn()
    {
        SetLoginBtn(false);
        CancelInvoke("LoginCount");
        m_ulCountDown.text = string.Empty;
    }

    void UpdateGuide()
    {
        m_utgGuide.value = false;
    }

    public void SetGuideState()
    {
        bool isGuide = m_utgGuide.value;

        if (isGuide)
        {
            ServerMng.Send.SaveTeach(0);
        }
    }

    public string[] Infos;

    string m_sCode = string.Empty;
    //登陆注册等
    public virtual bool SetPlatmInfo(string code)
    {
        if (string.IsNullOrEmpty(code) || code == "null")
        {
            SetLoginBtn(true);
            m_ComNote.ShowNote("未完成登陆", Global.UlColor.Yellow);
            return false;
        }
        else
        {
            m_sCode = code;
            Infos = m_sCode.Split(',');
            return true;
        }
    }

    public virtual void LoginMainServer()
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
        StopCoroutine("ShowNoteStep");
    }

    public void SetLoginBtn(bool isActive)
    {
        m_ubLogin.enabled = isActive;
        m_ubLogin.UpdateColor(isActive, true);
    }
}
