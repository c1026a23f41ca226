/*
 * At start, copies the main menu's stored position, rotation and scale onto the screen background.
 * QuitScreen fades the background out by playing its alpha tween in reverse over half a second.
 */
using UnityEngine;

public class CommBg : MonoBehaviour {

    public TweenAlpha m_TweenAlphaBG;
    public GameObject m_goScreenBg;



	void Start () 
    {
        m_goScreenBg.transform.position = Global.getInstance().MainMenuTransfrom.position;
        m_goScreenBg.transform.rotation = Global.getInstance().MainMenuTransfrom.rotation;
        m_goScreenBg.transform.localScale = Global.getInstance().MainMenuTransfrom.localScale;

       
	}
	
    public void QuitScreen()
    {
        m_TweenAlphaBG.duration = 0.5f;

        m_TweenAlphaBG.PlayReverse();

    }
}
