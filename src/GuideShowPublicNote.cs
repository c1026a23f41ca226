/*
 * Guide step that shows the announcement dialog and makes the player wait. Start spawns the dialog
 * after half a second and fills it from guide note 5, or from the default text if that note is
 * missing. It hides the OK button for m_iWaitTime seconds while a countdown runs, and hides this
 * step when OK is clicked. A separate coroutine hides the scroll hint once the text has been
 * scrolled near its end.
 */
using UnityEngine;
using System.Collections;

public class GuideShowPublicNote : GuideContent {

    public GameObject m_goPublicNoteDlg;
    public GameObject m_goShow;
    public GameObject m_goShowPush;

    public UILabel m_ulCount;
    public int m_iWaitTime = 8;

    private PublicNoteDlg m_publicNoteDlg;
    string m_sNote = "一、活动期间奖励丰厚.";
	// Use this for initialization
	IEnumerator Start ()
	{
	    yield return new WaitForSeconds(0.5f);
	    GameObject go = Instantiate( m_goPublicNoteDlg ) as GameObject;
	    // Raises the spawned dialog's widget depth by 50.
	    Global.ChangeDepth( go, 50 );
		PublicNoteDlg publicNoteDlg = go.GetComponent<PublicNoteDlg>( );
	    GuideNoteData data =  GuideConf.Instant.Get(    5 );
	    if( data != null )
	    {
	        m_sNote = data.Note;
	    }
		publicNoteDlg.Show( "活动信息!",m_sNote, 40 );
		StartCoroutine(CheckScrollBar(publicNoteDlg));
		EventDelegate.Add( publicNoteDlg.m_OKBtn.onClick, OnClick );
        publicNoteDlg.m_OKBtn.gameObject.SetActive( false );
        m_goShow.SetActive( false );
        StartCoroutine( ShowComformBtn( publicNoteDlg ) );
	}

	IEnumerator CheckScrollBar(PublicNoteDlg dlg)
	{
		// Waits three seconds before looking up the scroll bar; if the dialog has no scroll bar,
		// the push hint stays visible.
		yield return new WaitForSeconds(3);
		UIScrollBar usb = dlg.GetComponentInChildren<UIScrollBar>();
		if(usb != null)
		{
            // Polls once per frame until the bar value reaches 0.9, meaning most of the text has
            // been scrolled.
            while(usb.value < 0.9f)
            {
                yield return null;
            }
            m_goShowPush.SetActive(false);
		}
	}

    IEnumerator ShowComformBtn( PublicNoteDlg dlg )
    {
        
        StartCoroutine( Global.CountDown( m_iWaitTime, m_ulCount ) );
        yield return new WaitForSeconds( m_iWaitTime );
        
        dlg.m_OKBtn.gameObject.SetActive( true );
        m_goShow.SetActive( true );
    }

    void OnClick()
    {
        Hide( );
    }
}
