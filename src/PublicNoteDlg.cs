/*
 * Notice dialog that starts inactive. Show activates it, stores the title and text, sets the font
 * size and, after 0.5 s, calls the parameterless Show of DlgBase by name. ShowDone then writes the
 * labels. OK and Cancel hide the dialog and set mode. HideDone invokes the matching callback, if
 * one is set, and destroys the object.
 */
using UnityEngine;

public class PublicNoteDlg : DlgBase
{
    public UILabel m_ulTitleNote;
    public UILabel m_ulNote;

    private string m_sTitleText = string.Empty;
    private string m_sText = string.Empty;

    #region Callback
    public delegate void OnOKDelegate();
    public OnOKDelegate OnOKCallBack;

    public delegate void OnCancelDelegate();
    public OnCancelDelegate OnCancelCallBack;
    public UIButton m_OKBtn;
    #endregion

    private enum MODE
    {
        OK,
        CANCEL,
        NONE,
    }
    private MODE mode = MODE.NONE;
    public TweenScale m_tweenScaleOverWrite;
    void Awake()
    {
        // Replaces the inherited tween with the one set in the inspector before anything is shown.
        m_tweenScale = m_tweenScaleOverWrite;
        gameObject.SetActive(false);
    }
    public void Init(OnOKDelegate onOKDelegate)
    {
    }

    public void Show(string titleText, string text, int fontSize = 40)
    {
        gameObject.SetActive(true);
        m_sTitleText = titleText;
        m_sText = text;
        m_ulNote.fontSize = fontSize;    
        Invoke("Show", 0.5f);
    }
    #region parent
    public override void ShowDone()
    {
        m_ulTitleNote.text = m_sTitleText;
        m_ulNote.text = m_sText;
        m_ulNote.width++;
    }

    public void OnOKClick()
    {
        Hide();
        mode = MODE.OK;
    }

    public override void HideDone()
    {
        if (mode == MODE.OK)
        {
            if (OnOKCallBack != null) OnOKCallBack();
        }
        else if (mode == MODE.CANCEL)
        {
            if (OnCancelCallBack != null) OnCancelCallBack();
        }
        Destroy(gameObject);
    }

    public void OnCancelClick()
    {
        Hide();
        mode = MODE.CANCEL;

    }
    #endregion
}
