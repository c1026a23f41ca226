/*
 * Shows the story lines one click at a time and swaps the portrait texture for each line. When
 * ShowByStep reports that no lines are left, Click hands over to the base Click. The step counter
 * is static and is reset in Start.
 */
using UnityEngine;


public class GuideStory : GuideContent
{
    private static int m_iStep =0;

    public UILabel m_ulStory;
    public UITexture m_utStory;

    public Texture m_ttVilligeAngry;
    public Texture m_ttVilligeNor;




    string[] m_sDlg = 
    {
        "[00ff00]村长：[-]什么！！！发现有机器怪物入侵，在破坏村庄。",
        "[00ff00]村长：[-]我来消灭它们。"
    };

    string[] m_sDlg1 = 
    {
        "[00ff00]村长：[-]发现入侵村庄的机器怪物的大本营，它们在集结准备再次入侵。",
        "[00ff00]村长：[-]我们去击溃他它们。"
    };

    string[] m_sDlg2 = 
    {
        "[00ff00]村长：[-]小强发现在远处的林地里有闪着怪异光芒的水晶，那些机器怪物是通过那个光芒到达这里的。",
        "[00ff00]村长：[-]我们去一举摧毁那些水晶。"
    };
    // Use this for initialization
	void Start ()
	{
	    m_iStep = 0;
        ShowByStep( );
	}

    bool ShowByStep()
    {
        string[] sDlgs = m_sDlg;

        

        if( m_iStep > sDlgs.Length )
        {
            return true;
        }
        m_ulStory.text = sDlgs[m_iStep];
        if( m_iStep == 0 )
        {
            m_utStory.mainTexture = m_ttVilligeAngry;
        }
        else if( m_iStep == 1 )
        {
            m_utStory.mainTexture = m_ttVilligeNor;
        }
        m_iStep++;
        return false;
    }

    public override void Click( )
    {
        if ( ShowByStep( ) )
        {
            base.Click( );
        }
        m_iStep++;
    }
}
