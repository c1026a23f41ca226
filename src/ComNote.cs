/*
 * Shows a short text note with its tweens and hides it after a delay. Each call cancels any
 * pending hide, so a new note restarts the timer. The object is disabled once the reverse tweens
 * have had time to finish.
 */
using UnityEngine;

public class ComNote : MonoBehaviour {
    public UILabel m_ulNote;
    private float m_fHideTime = 0f;

    private UITweener[] m_tweenAs;
	// Use this for initialization
	void Awake () 
    {

        m_tweenAs = gameObject.GetComponentsInChildren<UITweener>();
        gameObject.SetActive(false);
	}
    public void ShowNote(string sNote, float fDuration)
    {
        // Uses the Default color, which leaves the text without color formatting.
        ShowNote(sNote, Global.UlColor.Default, fDuration);
    }
	
    public void ShowNote(string sNote, Global.UlColor color = Global.UlColor.Default, float fDuration = 2)
    {
        print("sNote=" + sNote);
        gameObject.SetActive(true);
        foreach (UITweener a in m_tweenAs)
        {
            a.PlayForward();
        }

        if (color == Global.UlColor.Default)
        {
            m_ulNote.text = sNote;
        }
        else
        {
            m_ulNote.text = Global.SetStrColor(color, sNote);
        }
        // Both pending calls are cancelled so a hide left over from an earlier note cannot cut
        // this one short.
        CancelInvoke("Hide");
        CancelInvoke("HideDone");

        // A duration of -1 keeps the note up until Hide is called directly.
        if(fDuration != -1)
        {
            Invoke("Hide", fDuration);
        }

    }

    public void Hide()
    {
        // Waits for the longest reverse tween, with 0.5 s as the minimum. Example: tweens of 0.3 s
        // and 0.8 s give 0.8 s.
        float fHidDuration = 0.5f;
        foreach (UITweener a in m_tweenAs)
        {
            a.enabled = true;
            a.PlayReverse();
            if (fHidDuration < a.duration)
            {
                fHidDuration = a.duration;
            }
        }
        Invoke("HideDone", fHidDuration);
    }

    void HideDone()
    {
        gameObject.SetActive(false);
    }
}
