/*
 * Handles the account-and-password login dialog. Its toggles persist a remembered account and a
 * guide preference in Global's Prefs values; pressing login checks both inputs, hides the dialog
 * and sends the login only when the hide tween finishes. The register button likewise hides it and
 * then swaps in the register dialog.
 */
using UnityEngine;

public class LoginDlg : DlgBase
{
    public GameObject m_goRegisterDlg;

    public ComNote m_ComNote;

    public UIInput m_InPutAccount;
    public UIInput m_InPutPw;

    public UIToggle m_utgRecordAccount;
    public UIToggle m_utgGuide;

    /// <summary>
    /// The toggle is on exactly when a remembered account is stored, and that account then replaces
    /// the input's current text.
    /// </summary>
    void UpdateRecordAccount()
    {
        m_utgRecordAccount.value = Global.getInstance().Prefs_RecordAccoutDone != string.Empty;
        if(m_utgRecordAccount.value)
        {
            m_InPutAccount.value = Global.getInstance().Prefs_RecordAccoutDone;
        }

        print("s=" + m_utgRecordAccount.value);
            
    }

    void UpdateGuide()
    {
        m_utgGuide.value = Global.getInstance().Prefs_IsGuide;
        Global.SetGuidePVE(Global.getInstance().Prefs_IsGuide);
    }

    /// <summary>
    /// Stores the account only when the toggle is on and the input is non-empty; otherwise the
    /// remembered account is cleared to an empty string.
    /// </summary>
    public void SetRecordAccount()
    {
        if (m_utgRecordAccount.value && m_InPutAccount.value != string.Empty)
        {
            Global.getInstance().Prefs_RecordAccoutDone = m_InPutAccount.value;
        }
        else
        {
            Global.getInstance().Prefs_RecordAccoutDone = string.Empty;
        }

        print("Set=" + m_utgRecordAccount.value + " value=" + Global.getInstance().Prefs_RecordAccoutDone);
    }
    /// <summary>
    /// Saves the toggle to Prefs_IsGuide, sends SaveTeach(0) only when it is on, and applies the
    /// saved value through Global.SetGuidePVE.
    /// </summary>
    public void SetGuide()
    {

        bool isGuide = m_utgGuide.value;

        print("SetGuide = " + isGuide);
        Global.getInstance().Prefs_IsGuide = isGuide;

        if (isGuide)
        {
            ServerMng.Send.SaveTeach(0);

            Debug.LogWarning("send SetGuide = " + isGuide);
        }

        Global.SetGuidePVE(Global.getInstance().Prefs_IsGuide);
    }



    public string InputAccount
    {
        get
        {
            return m_InPutAccount.value;
        }
    }
    public string InputPw
    {
        get
        {
            return m_InPutPw.value;
        }
    }


    /// <summary>
    /// Random.Range with integers excludes the maximum, so temp is 1 to 19; 7 gives "test007" and
    /// 15 gives "test015". A remembered account, if any, then overwrites it in UpdateRecordAccount.
    /// </summary>
    public void Test()
    {
        int temp = Random.Range(1, 20);
        m_InPutAccount.value = temp < 10 ? "test00" + temp : "test0" + temp;
        m_InPutPw.value = "123";
        UpdateRecordAccount();
        UpdateGuide();
        print("account = " + m_InPutAccount.value);
    }

    void OnEnable()
    {
        Show();
    }

    public void OnRegisterClick()
    {
        Hide();
        // EventDelegate.Set replaces the tween's finish handlers, so only the register handler
        // runs when the hide ends.
        EventDelegate.Set(m_tweenScale.onFinished, HideDone_RegisterClick);
    }

    public void OnLoginClick()
    {
        if (string.IsNullOrEmpty(m_InPutAccount.value) || string.IsNullOrEmpty(m_InPutPw.value))
        {
            m_ComNote.ShowNote("请填写账号或密码", Global.UlColor.Default);
            return;
        }
        m_ComNote.ShowNote("登录中..", 10);
        Hide();
        // The login is sent from the tween's finish handler, after the hide animation ends.
        EventDelegate.Set(m_tweenScale.onFinished, HideDone_LoginClick);
    }

    public void HideDone_LoginClick()
    {
        ServerMng.Send.login(m_InPutAccount.value, m_InPutPw.value);
    }

    public void HideDone_RegisterClick()
    {
        m_goRegisterDlg.SetActive(true);
        gameObject.SetActive(false);
    }

    public void AccountInputDone()
    {
        string inputTemp = m_InPutAccount.value;

        print("输入：" + inputTemp);
        if (inputTemp == string.Empty)
        {
            m_ComNote.ShowNote("请输入字符", Global.UlColor.Yellow);
            return;
        }
    }
    public void PwInputDone()
    {
        string inputTemp = m_InPutPw.value;

        // Logs one asterisk per character, e.g. "abc" as "***".
        print("输入：" + new string('*', inputTemp.Length));
        if (inputTemp == string.Empty)
        {
            m_ComNote.ShowNote("请输入字符", Global.UlColor.Yellow);
            return;
        }
    }


}
