/*
 * Holds the item description popups and their fading background. ShowNotePic picks the picture
 * popup when StorePicNoteDlg has a bundled picture for the id, and the text popup otherwise, then
 * fades the background in. Closing plays the fade in reverse, and HideDone deactivates the object
 * and calls HideDoneFunc if one is set.
 */
using UnityEngine;

public class StoreNoteContainer : MonoBehaviour
{
    public StoreNoteDlg m_StoreNoteDlg;
    public StorePicNoteDlg m_StorePicNoteDlg;
    public TweenAlpha m_TweenAlphaBg;

    public HideDoneDelegate HideDoneFunc;

    private int m_iID=-1;
    public delegate void HideDoneDelegate();

    public void OnCheckClick()
    {
    }

    public void OnCloseClick()
    {
        m_TweenAlphaBg.PlayReverse();
    }

    public void HideDone()//use animator
    {
        gameObject.SetActive(false);
        if (HideDoneFunc!=null)
        {
            HideDoneFunc();
        }
    }

    public void Init(int id)
    {
        m_iID = id;
    }

    public void ShowNotePic(string sNoteTitle,string sNoteContent,string sTimeSpan,int id)
    {
        gameObject.SetActive(true);

        if (!m_StorePicNoteDlg.GetPic(id))
        {
            m_StoreNoteDlg.ShowNote(sNoteTitle,sNoteContent,sTimeSpan);
        }
        else
        {
            m_StorePicNoteDlg.ShowNotePic(sNoteTitle,sNoteContent,sTimeSpan,id);
        }

        m_TweenAlphaBg.Reset();
        m_TweenAlphaBg.PlayForward();
    }

    //直接pic
    public void ShowNotePicDirct(string sNoteTitle, string sNoteContent, string sTimeSpan, int id)
    {
        gameObject.SetActive(true);

        m_StorePicNoteDlg.ShowNotePic(sNoteTitle, sNoteContent, sTimeSpan, id);
    }
}
