/*
 * On Start, fills the label with the configured note numbered m_NumNote; if GuideConf has no
 * entry, the label keeps its text.
 */
using UnityEngine;

public class GuideNoteShow : MonoBehaviour
{
	// Use this for initialization
	void Start () {
        GuideNoteData gnd =  GuideConf.Instant.Get( m_NumNote );
        if( gnd !=null )
        {
            m_ulNote.text = gnd.Note;
        }
	}

    public UILabel m_ulNote;
    public int m_NumNote ;
}
