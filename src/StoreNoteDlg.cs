/*
 * Text-only item description popup. Closing it also starts the container's background fade-out,
 * and its HideDone deactivates the container after the base handling.
 */
using UnityEngine;

public class StoreNoteDlg : DlgBase
{
    public UILabel m_ulNoteTitle;
    public UILabel m_ulNoteContent;
    public UILabel m_ulTimeSpan;
    public UIButton m_ubPic;
    public StoreNoteContainer m_StoreNoteContainer;
  

    void OnCloseClick()
    {
        Hide();
        m_StoreNoteContainer.OnCloseClick();
    }

    override public void HideDone()
    {
        base.HideDone();
        m_StoreNoteContainer.HideDone();
    }

    public void ShowNote(string sNoteTitle,string sNoteContent,string sTimeSpan)
    {
        Show();

        m_ulNoteTitle.text = sNoteTitle;
        m_ulNoteContent.text = sNoteContent;
        m_ulTimeSpan.text = sTimeSpan;
    }

    /// <summary>
    /// Hides the picture button when no bundled picture matches the id; nothing here shows it
    /// again.
    /// </summary>
    public void SetBtn(int iID)
    {
        if (!m_StoreNoteContainer.m_StorePicNoteDlg.GetPic(iID))
        {
            m_ubPic.gameObject.SetActive(false);
        }
    }
}
