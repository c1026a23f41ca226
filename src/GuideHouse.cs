/*
 * Guide step that points at a house. Init lifts the house widgets 300 in depth, hooks the house
 * button, and keeps a pointer and a note at fixed offsets from the house. Their placement is
 * refreshed on background drags, once from Update, and every second by InvokeRepeating; clicking
 * the house disables its collider and advances GuideManager.
 */
using UnityEngine;

public class GuideHouse : GuideContent {

    public GameObject m_goHouse;
    public GameObject m_goPointer;
    public GameObject m_goChooseHouseNote;

    public DragPanelContents m_DragPanelContents_BG;

    public Vector3 m_vc3HouseOffsetPos;
    public Vector3 m_vc3HouseWordOffsetPos;


    private bool m_IsUpdatePos;
    public void Drag( Vector2 delta )
    {
        Follow( );
    }

    public void Follow( )
    {
        // Clearing the flag means Update calls Follow only on the first frame after Init; after
        // that, placement comes from drags and the repeating invoke.
        m_IsUpdatePos = false;
        m_goPointer.transform.position = m_goHouse.transform.position + m_vc3HouseOffsetPos;
        m_goChooseHouseNote.transform.position = m_goHouse.transform.position + m_vc3HouseWordOffsetPos;
    }

    void Update( )
    {
        if( m_IsUpdatePos )
        {
            Follow( );
        }
    }

    public override void Init( )
    {
        base.Init( );
        // Parks the pointer far above the view until the first Follow places it.
        m_goPointer.gameObject.transform.position = new Vector3(0, 2000,0);
        m_DragPanelContents_BG.Drag = Drag;
        UIWidget[] widgets = m_goHouse.GetComponentsInChildren<UIWidget>( );
        for( int i = 0; i < widgets.Length; i++ )
        {
            widgets[i].depth += 300;
        }
        m_IsUpdatePos = true;

        EventDelegate.Add( m_goHouse.GetComponent<UIButton>( ).onClick,Click);
        InvokeRepeating( "Follow", 1, 1 );
    }

    public void Click()
    {
        Debug.LogWarning( "GuideHouse Click" );
        m_goHouse.GetComponent<BoxCollider>( ).enabled = false;
        GuideManager.ToNext( );
    }

    public void Jump()
    {
        // Jumps straight to BattleMatchTicketNote_Step9 before hiding, skipping the steps in
        // between.
        GuideManager.CurStep = GuideManager.Step.BattleMatchTicketNote_Step9;
        Hide( );
    }

}
