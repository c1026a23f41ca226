/*
 * Guide step that hides itself once a background drag has rotated m_goScreenMove past
 * m_fDragAngleZ in the required direction.
 */
using UnityEngine;

public class GuideSlip : GuideContent
{
    public DragPanelContents m_DragPanelContents_BG;
    public float m_fDragAngleZ;

    public GameObject m_goScreenMove;

    public bool m_bDragLeft = true;

    public void Drag( Vector2 delta )
    {
        // && binds tighter than ||. A left drag needs z between 180 and m_fDragAngleZ (with 300, z
        // = 250 hides); a right drag needs z between m_fDragAngleZ and 180 (with 60, z = 90
        // hides).
        if ( m_bDragLeft&&
            (m_goScreenMove.transform.eulerAngles.z > 180 &&
            m_goScreenMove.transform.eulerAngles.z < m_fDragAngleZ  )
            ||
            !m_bDragLeft &&
            (m_goScreenMove.transform.eulerAngles.z >  m_fDragAngleZ &&
            m_goScreenMove.transform.eulerAngles.z <180f  ) )
        {
            Hide( );
        }
    }

    public override void Init( )
    {
        base.Init( );
        m_DragPanelContents_BG.Drag = Drag;
    }
}
