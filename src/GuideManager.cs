/*
 * Drives the newbie guide as a linear run of Step values. The static CurStep says where the player
 * is, and GuideContent children are matched to it by their m_Step. Init runs the matching content
 * and reports a checkpoint step to ServerMng.Send.SaveTeach. ToNext only increments the step,
 * while HideDone also initializes the next content. A CurStep of None or End means no guide is
 * active.
 */
using UnityEngine;




public class GuideManager : MonoBehaviour
{
    public GameObject m_goBg;

    GuideContent[] m_guideContents;

    static bool m_bInitDone;

    /// <summary>
    /// Values run consecutively from Welcome_Step1 = 1, so BattleMatchTicketNote_Step9 is 29 and
    /// EndShow = 30 continues the run. ToNext relies on this by adding 1 to move forward.
    /// </summary>
    public enum Step
    {
        None = 0,
        Welcome_Step1 = 1,
        Chooseadventure_Step2,

        ChooseadventureLevel1_Step3,
        ChooseadventureChooseArm_Step3,
        ChooseadventureChooseEqm_Step3,
        ChooseadventureEqmNote_Step3,
        ChooseadventureComfirm_Step3,
        ChooseadventureIntruduceMap1_Step4,

        
        ChooseadventureLevel2_Step4,
        ChooseadventureChoosePropItem_Step4,
        ChooseadventureChooseProp_Step4,
        ChooseadventurePropNote_Step4,
        ChooseadventureComfirm_Step4,
        ChooseadventureIntruduceMap2_Step4,
        ChooseadventureQuit_Step4,
        ClickRank_Step5,
        RankNote_Step6,
        RankQuit_Step6,
        ShowPublicNote_Step7,
        ShowStoreNote_Step7,
        ShowMatchNote_Step7,
        ShowPriceNote_Step7,
        SlipToLiftPVP_Step8,
        ClickLiftPVP_Step8,
        BattleClickUnlock_Step9,
        BattleUnlockNote_Step9,
        BattleQuitInfo_Step9,
        BattleShareNote_Step9,
        BattleMatchTicketNote_Step9,
        EndShow = 30,
        End,
        // Saved once the newbie gift is taken; the guide is over then, so it is End's value.
        GetGift = End,
        RequestPrice = 200,
    }
    /// <summary>
    /// Starts at End, so the guide stays inactive until something assigns another step.
    /// </summary>
    public static Step m_CurStep = Step.End;

    /// <summary>
    /// Ascending checkpoints (1, 2, 16, 17, 19, 31) that GetSaveStep rounds down to; the final End
    /// entry serves only as an upper bound.
    /// </summary>
    Step[] m_saveStep = 
    {
        Step.Welcome_Step1,
        Step.Chooseadventure_Step2,
        Step.ClickRank_Step5,
        Step.RankNote_Step6,
        Step.ShowPublicNote_Step7,
        Step.End
    };

    public static Step CurStep
    {
        get
        {
            return m_CurStep;
        }
        set
        {
            m_CurStep = value;
        }
    }

    void Awake( )
    {

    }
	// Use this for initialization
	void Start ()
	{
        m_goBg.SetActive( false );
        // Passing true includes inactive children, so contents disabled in the scene are still
        // found.
        m_guideContents = GetComponentsInChildren<GuideContent>( true );

        if ( CurStep != Step.None &&
             CurStep != Step.End)
        {
            GuideContent content = GetContent( CurStep );
            if( content != null )
            {
                m_goBg.SetActive( true );
                Init( );
            }
            
        }
	}

    /// <summary>
    /// Maps step to the checkpoint whose range it falls in. For ChooseadventureLevel2_Step4 (9),
    /// the first bound it is below is ClickRank_Step5 (16), so Chooseadventure_Step2 is returned.
    /// None falls below every bound and maps to Welcome_Step1, while steps at or past End (31)
    /// match no bound and come back unchanged.
    /// </summary>
    public Step GetSaveStep( Step step )
    {
        Step saveStep = step;

        
        for( int i = 0; i < m_saveStep.Length - 1; i++ )
        {
            if( step < m_saveStep[i + 1] )
            {
                saveStep = m_saveStep[i];
                break;
            }
        }
        return saveStep;

    }

    /// <summary>
    /// Linear search that returns the first content with that m_Step, or null when no content is
    /// configured for it.
    /// </summary>
    GuideContent GetContent( Step step )
    {
        foreach( var content in m_guideContents )
        {
            if( step == content.m_Step )
            {
                return content;
            }
        }

        return null;
    }

    public static void ToNext()
    {
        // End is terminal; any other value, including None, moves to the next enum value.
        if( CurStep!= Step.End)
        {
            CurStep = ( Step )( ( int )CurStep + 1 );
        }
        Debug.LogWarning( "ToNext CurStep = " + CurStep );
    }

    public  void Init()
    {
        GuideContent content = GetContent( CurStep );


        if ( content != null)
        {
            content.Init( );
        }
        // The value sent is the checkpoint from GetSaveStep, not the exact step, so substeps
        // between checkpoints are not reported individually.
        ServerMng.Send.SaveTeach ( (int)GetSaveStep( CurStep) );
        Debug.LogWarning( "Init CurStep=" + CurStep );
    }

    /// <summary>
    /// Advances the step and initializes the next content in one call.
    /// </summary>
    public void HideDone( Step step )
    {
        Debug.LogWarning( step + "  HideDone" );
        ToNext( );
        Init( );
    }

    public void End( )
    {
        m_goBg.SetActive( false );
    }

    public static bool IsInGuide()
    {
        if( m_CurStep == Step.None ||
            m_CurStep==Step.End)
        {
            return false;
        }
        return true;
    }

}
