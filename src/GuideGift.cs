/*
 * Plays a timed newbie-gift reveal. Awake hides the gift, its glow and the note label. Show starts
 * a coroutine that reveals them in stages, writes the static Gift amount into the label, invokes
 * GiftEffDone and then hides everything again. Gift has to be set before Show, because the text is
 * built from it partway through the sequence.
 */
using UnityEngine;
using System.Collections;

public class GuideGift : MonoBehaviour {

    public delegate void GiftEffDoneDelegate( );

    public static long Gift = 0;

    public GameObject m_goGift;
    public GameObject m_goGiftLight;
    public UILabel m_ulNote;

    public GiftEffDoneDelegate GiftEffDone;

	// Use this for initialization
    void Awake( )
    {
        m_goGift.SetActive( false );
        m_goGiftLight.SetActive( false );
        m_ulNote.gameObject.SetActive( false );
    }

    void Start( )
    {
        m_ulNote.text = string.Empty;
    }

    public void Show( )
    {
        StartCoroutine( ShowByStep( ) );
    }

    /// <summary>
    /// Timeline from Show: the gift appears at 0s, the light and label at 1s, the text at 1.5s, the
    /// gift hides at 2s, the callback runs and the light hides at 3s, and the label hides at 5s.
    /// </summary>
    IEnumerator ShowByStep( )
    {
        m_goGift.SetActive( true );
        yield return new WaitForSeconds( 1 );
        m_ulNote.gameObject.SetActive( true );
        m_goGiftLight.SetActive( true );
        yield return new WaitForSeconds( 0.5f );
        m_ulNote.text = "恭喜你获得\n新人大礼包:" + Global.SetStrColor( Global.UlColor.Yellow,Gift.ToString( ) ) + "金币!" ; 
        yield return new WaitForSeconds( 0.5f );
        m_goGift.SetActive( false );
        yield return new WaitForSeconds( 1 );
        if( GiftEffDone != null )
        {
            GiftEffDone( );
        }
        m_goGiftLight.SetActive( false );
        yield return new WaitForSeconds( 2 );
        m_ulNote.gameObject.SetActive( false );
    }

}
