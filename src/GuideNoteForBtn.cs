/*
 * Keeps a guide note beside a target button, raised 200 in depth, until the button is clicked or
 * an optional timer runs out.
 */
using UnityEngine;

public class GuideNoteForBtn : GuideContent
{
    public UIButton m_ub;
    public Vector3 m_vc3Offset;
    public int m_iAutoQuitTime;
    public UILabel m_ulCount;

    void Start()
    {
        EventDelegate.Set( m_ub.onClick, OnHide );
        Global.ChangeDepth( m_ub.gameObject, 200 );
        InvokeRepeating( "Follow", 0, 0.2f );
        // Zero disables the auto-close; any other value shows a countdown and schedules OnHide.
        if( m_iAutoQuitTime != 0 )
        {
            StartCoroutine( Global.CountDown( m_iAutoQuitTime, m_ulCount ) );
            Invoke( "OnHide", m_iAutoQuitTime );
        }
        
    }

    void OnHide()
    {
        // Cancels the scheduled call, so a click before the timer runs out does not hide the note
        // twice.
        CancelInvoke( "OnHide" );
        Global.ChangeDepth( m_ub.gameObject, -200 );
        Hide( );
    }

    void Follow()
    {
        gameObject.transform.position = m_ub.gameObject.transform.position + m_vc3Offset;
    }
}
