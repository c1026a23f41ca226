/*
 * Base for dialogs that open and close by scaling. Show scales the object up from zero and calls
 * ShowDone at the end. Hide plays the tween back toward zero scale and calls HideDone. Subclasses
 * override ShowDone and HideDone.
 */
using UnityEngine;

public class DlgBase : MonoBehaviour {
    [HideInInspector]
    public TweenScale m_tweenScale;
    [HideInInspector]
    public TweenScale tweenScale
    {
        get
        {
            if (m_tweenScale == null)
            {
                m_tweenScale = GetComponent<TweenScale>();
            }
            return m_tweenScale;
        }
    }

    /// <summary>
    /// Hide overwrites the tween's from value with zero; this keeps the old value so Show can
    /// restore it.
    /// </summary>
    Vector3 m_vt3FromSave = Vector3.zero;

    public void Hide()
    {
        tweenScale.enabled = true;
        tweenScale.delay = 0f;
        m_vt3FromSave = tweenScale.from;
        tweenScale.from = new Vector3(0f, 0f, 0f);
        tweenScale.PlayReverse();

        // EventDelegate.Set replaces the previous finish handler, so ShowDone does not fire at the
        // end of the hide.
        EventDelegate.Set(tweenScale.onFinished, HideDone);
    }

    public virtual void HideDone() { }
    public virtual void ShowDone() { }

    public void Show()
    {
        if (m_vt3FromSave != Vector3.zero)
        {
            tweenScale.from = m_vt3FromSave;
        }
        tweenScale.transform.localScale = Vector3.zero;

        gameObject.SetActive(true);

        tweenScale.enabled = true;
        tweenScale.Play();


        EventDelegate.Set(tweenScale.onFinished, ShowDone);
    }


}
