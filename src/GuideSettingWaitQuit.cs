/*
 * Works like the settings quit step, but waits m_iWaitQuit seconds (2 by default) and places
 * itself 120 units left of the quit button. Init raises the button widgets 300 in depth, routes
 * clicks to Next and schedules an automatic click. Next advances GuideManager at most once, and
 * only while this object is active.
 */
using UnityEngine;

public class GuideSettingWaitQuit : GuideContent
{
    public UnityEngine.GameObject m_goSettingQuitBtn;
    public GameObject m_goShow;
    public AdventureGift m_AdventureGift;
    public UILabel m_ulCount;
    public int m_iWaitQuit = 2;
    

    private bool m_isPressOnce = false;

    public override void Init( )
    {
        print( "GuideSettingQuit Init" );
        base.Init( );
        transform.position = m_goSettingQuitBtn.transform.position + new Vector3(-120,0,0);
        QuitBtnUpDepth( );
        UIEventListener.Get( m_goSettingQuitBtn ).onClick = Next;

        // The countdown label and the scheduled click both use m_iWaitQuit, so they finish
        // together.
        Invoke( "AutoToNext", m_iWaitQuit );
        StartCoroutine( Global.CountDown( m_iWaitQuit, m_ulCount ) );
    }

    void AutoToNext()
    {
        m_goSettingQuitBtn.SendMessage( "OnClick" );
    }
    void Next( GameObject go )
    {
        if( !gameObject.activeSelf )
        {
            return;
        }
        if( !m_isPressOnce )
        {
            m_isPressOnce = true;
            // Dropping the pending automatic click stops it from sending a second OnClick after a
            // manual press.
            CancelInvoke( "AutoToNext" );
            Debug.LogWarning( "GuideSettingQuit next" );
            GuideManager.ToNext( );
        }
    }

    void QuitBtnUpDepth()
    {
        UIWidget[] widgets = m_goSettingQuitBtn.GetComponentsInChildren<UIWidget>( );
        for( int i = 0; i < widgets.Length; i++ )
        {
            widgets[i].depth += 300;
        }
    }
}
