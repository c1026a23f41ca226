/*
 * Confirmation dialog. OK or Cancel starts the hide animation and records which button was
 * pressed. When the animation ends, HideDone runs the matching callback and destroys the dialog.
 */
using UnityEngine;

public class CommConfirmDlg : DlgBase {
    public UILabel m_ulNote;
    public UILabel m_ulErrNote;

    public TweenScale m_tweenScaleOverWrite;
    public delegate void OnOKDelegate();
    public OnOKDelegate OnOKCallBack;

    public delegate void OnCancelDelegate();
    public OnCancelDelegate OnCancelCallBack;

    enum MODE { OK, CANCEL,NONE };
    MODE mode = MODE.NONE;

    void Awake()
    {
        // Replaces the base class's tween with the one assigned here, so DlgBase does not fall
        // back to GetComponent.
        m_tweenScale = m_tweenScaleOverWrite;

    }

    public void Init(OnOKDelegate onOKDelegate)
    {

    }
    public void Show(string text, string errText)
    {
        m_ulNote.text = text;
        m_ulErrNote.text = errText;

        Show();
    }

    public void OnOKClick()
    {
        Hide();
        // Set after Hide, which only starts the tween, so the mode is in place before HideDone
        // runs.
        mode = MODE.OK;
    }
    public override void HideDone()
    {
        // If no button was pressed, the mode stays NONE and neither callback runs.
        if (mode == MODE.OK)
        {
            if (OnOKCallBack != null)
                OnOKCallBack();
        }
        else if (mode == MODE.CANCEL)
        {
            if (OnCancelCallBack != null)
                OnCancelCallBack();
        }


        Destroy(gameObject);
    }
    public void OnCancelClick()
    {
        Hide();
        mode = MODE.CANCEL;
    }

}
