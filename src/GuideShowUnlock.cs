/*
 * Guide step that highlights the first locked arm item once RoleSettingDlg calls GetArmDone. That
 * item is lifted 200 in depth, its button is routed to OnClick and its Info message is disabled.
 * This note then follows the item every 0.2 seconds, and clicking the item hides the step.
 */
using UnityEngine;

public class GuideShowUnlock : GuideContent {
    public RoleSettingDlg m_RoleSettingDlg;
    public GameObject m_goUnlockContainer;
    public Vector3 m_vc3PosOffs;

    ArmItem m_ArmItem;
    UIButton m_ubArmItem;

    public override void OnAwake()
    {
        base.OnAwake( );
        m_RoleSettingDlg.GetArmDone = GetArmDone;
    }

    void GetArmDone()
    {
        if ( !gameObject.activeSelf)
        {
            return;
        }
        // Only active items are searched, in hierarchy order; if none is locked, nothing is
        // highlighted and no click is hooked.
        ArmItem[] ais = m_goUnlockContainer.GetComponentsInChildren<ArmItem>( false );

        for( int i = 0; i < ais.Length; i++ )
        {
            if( ais[i].Lock )
            {
                Global.ChangeDepth( ais[i].gameObject, 200 );
                m_ArmItem = ais[i];
                m_ubArmItem = m_ArmItem.GetComponentInChildren<UIButton>( );
                EventDelegate.Set( m_ubArmItem.onClick, OnClick );
                Transform tfInfoWord = m_ArmItem.transform.FindChild( "Info" );
                UIButtonMessage ubmInfoWord = tfInfoWord.GetComponentInChildren<UIButtonMessage>( );
                if( ubmInfoWord != null )
                {
                    ubmInfoWord.enabled = false;
                }
                InvokeRepeating( "Follow", 0.1f, 0.2f );
                break;
            }
        }
    }

    void Follow()
    {
        // Once the object is deactivated the repeat is cancelled, but this call still updates the
        // position one last time.
        if( !gameObject.activeSelf )
        {
            CancelInvoke( "Follow" );
        }
        transform.position = m_ArmItem.transform.position +m_vc3PosOffs;
    }
    void OnClick()
    {
        Hide( );
        // The depth is restored only if the object is still active after Hide.
        if ( !gameObject.activeSelf)
        {
            return;
        }
        Global.ChangeDepth( m_ArmItem.gameObject, -200 );
    }

}
