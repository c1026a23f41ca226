/*
 * Dialog that is hidden on Awake. Show opens it and sets the note text unless the given text is
 * empty, in which case the existing label text stays.
 */
using UnityEngine;

public class ForbitEnterPVPDlg : DlgBase {
    public UILabel m_ulNote;
	// Use this for initialization
	void Awake () 
    {
        gameObject.SetActive(false);
	}
	
    public void Show(string sNote)
    {
        Show();
        if (sNote != string.Empty)
        {
            m_ulNote.text = sNote;
        }
    }
}
