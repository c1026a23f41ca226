/*
 * Runs a login dialog with an automatic countdown. Start shows the dialog, clears the guide toggle
 * and starts QuickLoginCount half a second later, repeating every second. When the count runs out,
 * or the player presses the button first, the login button is disabled and
 * ConfAndroid.userLoging360 is called. The result comes back through connectionDanLe, which either
 * re-enables the button or stores the code and mid and fires LoginConnectDone.
 */
using UnityEngine;
using System.Collections;

public class DanLeDlg : DlgBase
{
    public delegate void LoginConnectDelegate();

    public ComNote m_ComNote;
    public UIToggle m_utgGuide;
    public UILabel m_ulCountDown;
    public UIButton m_ubLogin;
    private int m_iCountDown = 3;
    public LoginConnectDelegate LoginConnectDone = null;

    public string m_sCode = string.Empty;
    public string m_sMid = string.Empty;
	void Start () {
        m_utgGuide.gameObject.SetActive(false);
        Show();
        UpdateGuide();
        InvokeRepeating("QuickLoginCount", 0.5f, 1);
        
	}

	/// <summary>
	/// Starting from 3, the label reads 3, 2, 1, 0 on successive ticks. The fifth tick takes the
	/// count to -1, which stops the repeat, clears the label and logs in, about 4.5 seconds after
	/// Start.
	/// </summary>
	public void QuickLoginCount ()
	{
		m_ulCountDown.text = m_iCountDown.ToString();
		m_iCountDown--;
		if(m_iCountDown < 0)
		{
			CancelInvoke("QuickLoginCount");
			m_ulCountDown.text = string.Empty;
		    OnQuickBtn();
			return;
		}
        
	}

    public void OnQuickBtn()
    {
        SetLoginBtn(false);
        // Stops the countdown, so a manual press is not followed by a second automatic login.
        CancelInvoke("QuickLoginCount");
        m_ulCountDown.text = string.Empty;
        ConfAndroid.userLoging360();
    }


    private void UpdateGuide()
    {
        m_utgGuide.value = false;
    }

    public void SetGuide()
    {

    }

    /// <summary>
    /// Sends SaveTeach(0) only while the guide toggle is checked. UpdateGuide unchecks the toggle
    /// at Start.
    /// </summary>
    public void SetGuideState()
    {
        var bIsNewRole = m_utgGuide.value;
        if (bIsNewRole)
        {
            ServerMng.Send.SaveTeach(0);
        }
    }

    /// <summary>
    /// The expected input is "code,mid". The else branch requires at least two comma-separated
    /// parts.
    /// </summary>
    public void connectionDanLe(string code)
    {
        // An empty value, or the literal text "null", counts as an unfinished login and lets the
        // player press the button again.
        if (string.IsNullOrEmpty(code) || code == "null")
        {
            SetLoginBtn(true);
            m_ComNote.ShowNote("未完成DangLe登陆", Global.UlColor.Yellow, 2f);
        }
        else
        {
            var codes = code.Split(',');
            m_sCode = codes[0];
            m_sMid = codes[1];
            if (LoginConnectDone != null)
            {
                LoginConnectDone();
            }
        }
    }

    public void LoginDanLe()
    {
        StartCoroutine("ShowNoteStep");
    }

    IEnumerator ShowNoteStep()
    {
        m_ComNote.ShowNote("正在登陆...", Global.UlColor.Yellow, 2f);
        yield return new WaitForSeconds(2.5f);
        m_ComNote.ShowNote("新注册的用户登陆可能会慢点", Global.UlColor.Yellow, 5f);
    }

    public void LoginDone()
    {
        // The coroutine can be stopped by name here because LoginDanLe started it with the string
        // overload.
        StopCoroutine("ShowNoteStep"); 
    }

    public void SetLoginBtn(bool isActive)
    {
        m_ubLogin.enabled = isActive;
        m_ubLogin.UpdateColor(isActive, true);
    }
}
