/*
 * Guide step on the settings quit button. Init raises the button widgets 300 in depth, routes the
 * button's click to Next and, after m_quitTime seconds with a countdown, clicks it automatically.
 * Next advances GuideManager only once, and only while this object is active.
 */
using UnityEngine;

public class GuideSettingQuit : GuideContent {
    public UnityEngine.GameObject m_goSettingQuitBtn;
    public UILabel m_ulCount;
    public int m_quitTime = 1;

    bool m_isPressOnce = false;

    public override void Init()
    {
        print("GuideSettingQuit Init");
        base.Init();
        QuitBtnUpDepth();
        // Assignment replaces any onClick delegate already set on the button's listener.
        UIEventListener.Get(m_goSettingQuitBtn).onClick = Next;
        Invoke("AutoToNext", m_quitTime);       
        StartCoroutine(Global.CountDown(m_quitTime, m_ulCount)); 	
    }

    void AutoToNext()
    {
        // Sends OnClick to the button object, so its click receivers run as if it had been
        // pressed.
        m_goSettingQuitBtn.SendMessage("OnClick");
    }
    void Next(GameObject go)
    {
        if (!this.gameObject.activeSelf) {
            return;
        }
        // Keeps the real click and the automatic click from both advancing the step.
        if(!m_isPressOnce) {
            m_isPressOnce = true;
            CancelInvoke("AutoToNext");
            Debug.LogWarning("GuideSettingQuit next");
            GuideManager.ToNext();
        }
    }

    void QuitBtnUpDepth()
    {
        UIWidget [] widgets = m_goSettingQuitBtn.GetComponentsInChildren<UIWidget>();
        for(int i = 0; i < widgets.Length; i++) 
        {
            widgets[i].depth += 300;
        }
    }
}
