/*
 * Runs a chain of map tutorial prompts, each made of one button and one note. Awake disables every
 * button, hides every note, makes the panel transparent and shows the first pair. Clicking the
 * active button or its note hides that pair and shows the next; on the last pair it fires
 * GuideMapDone and asks AdventureMng to load the main scene. m_goNotes needs at least as many
 * entries as m_goBtns, and each note must contain a UIButtonMessage.
 */
using UnityEngine;

public class GuideMap : MonoBehaviour {
    public AdventureMng m_AdventureMng;
    public delegate void GuideMapDoneDelegate( );
    public GuideMapDoneDelegate GuideMapDone;

    private int m_iNum;
    public GameObject[] m_goBtns;
    public GameObject[] m_goNotes;
    private UIButton[] m_ubBtns;
    private UIButtonMessage[] m_ubmBtns;

    void Awake()
    {
        m_iNum = m_goBtns.Length;
        m_ubBtns = new UIButton[m_iNum];
        m_ubmBtns = new UIButtonMessage[m_iNum];
        for( int i = 0; i < m_iNum; i++ )
        {
            m_ubmBtns[i] = m_goNotes[i].GetComponentInChildren<UIButtonMessage>( );
            // Directs the note's button message to this object, where OnNoteClick handles it.
            m_ubmBtns[i].target = gameObject;
            m_goNotes[i].SetActive( false );
            m_ubBtns[i] = m_goBtns[i].GetComponentInChildren<UIButton>( );
            m_ubBtns[i].enabled = false;
            EventDelegate.Set( m_ubBtns[i].onClick, OnClick );
        }

        UIPanel panel = gameObject.GetComponent<UIPanel>( );
        panel.alpha = 0;
        Show( 1 );
    }

    /// <summary>
    /// iStep is 1-based. Clamping keeps it within 1..m_iNum, so Show(0) shows the first pair and
    /// Show(m_iNum + 1) the last. The note is raised 20 in depth and the button 200.
    /// </summary>
    void Show( int iStep )
    {
        iStep = Mathf.Clamp( iStep, 1, m_iNum );
        iStep--;
        m_goNotes[iStep].SetActive( true );
        Global.ChangeDepth( m_goNotes[iStep], 20 );
        Global.ChangeDepth( m_goBtns[iStep], 200 );
        m_ubBtns[iStep].enabled = true;
    }

    /// <summary>
    /// Lowers the button depth by 200 and disables the button again, and hides the note.
    /// </summary>
    void Hide( int iStep )
    {
        iStep = Mathf.Clamp( iStep, 1, m_iNum );
        iStep--;
        m_goNotes[iStep].SetActive( false );
        Global.ChangeDepth( m_goBtns[iStep], -200 );
        m_ubBtns[iStep].enabled = false;

    }

    void OnClick()
    {
        // UIButton.current identifies which button fired. For index i, the 1-based pair i+1 is
        // hidden and pair i+2 shown; with three pairs, index 0 moves to the second pair and index
        // 2 finishes the map guide.
        for( int i = 0; i < m_iNum; i++ )
        {
            if( UIButton.current == m_ubBtns[i] )
            {
                if( i >= m_iNum - 1 )
                {
                    GuideIsDone( );
                    return;
                }
                Hide( i + 1 );
                Show( i + 2 );
            }
        }
    }

    public void OnNoteClick( GameObject go )
    {
        for( int i = 0; i < m_iNum; i++ )
        {
            UIButtonMessage ubm = m_goNotes[i].GetComponentInChildren<UIButtonMessage>( );
            if( ubm != null &&
                go == ubm.gameObject )
            {
                if( i >= m_iNum - 1 )
                {
                    GuideIsDone( );
                    return ;
                }
                Hide( i + 1 );
                Show( i + 2 );
            }
        }
    }

    /// <summary>
    /// Listeners run before the scene load is requested.
    /// </summary>
    void GuideIsDone()
    {
        if( GuideMapDone != null )
        {
            GuideMapDone( );
        }
        m_AdventureMng.LoadSceneMain( );
    }
    

}
