/*
 * Swings the rank sign back and forth. At each end of its rotation tween, the house checks which
 * end the z angle is nearer to. It flips or restores the board and word sprites to match, then
 * plays the tween the other way.
 */
using UnityEngine;

public class RankHouse : MonoBehaviour {

    public UISprite m_usBoard;
    public UISprite m_usWord;
    enum Direct { LtoR, RtoL }
    Direct m_Direct = Direct.RtoL;
    TweenRotation tweenRotation;

	// Use this for initialization
	void Start () {
        tweenRotation = GetComponent<TweenRotation>();
	}
	
	public void TweenRotateDone () 
    {
        // DeltaAngle gives the shortest signed difference, so wrap-around near 0/360 counts as
        // close. Ties go to the reverse branch.
        if (Mathf.Abs(Mathf.DeltaAngle(transform.localEulerAngles.z, tweenRotation.to.z)) <= Mathf.Abs(Mathf.DeltaAngle(transform.localEulerAngles.z, tweenRotation.from.z)))//从左到右 -> 从右到左
        {
            m_Direct = Direct.RtoL;
            m_usBoard.transform.localEulerAngles = new Vector3(0, 180, 80);
            m_usWord.transform.localEulerAngles = new Vector3(180, 0, 180);
            tweenRotation.PlayReverse();
        }
        else//从右到左 -> 从左到右
        {
            m_Direct = Direct.LtoR;
            m_usBoard.transform.localEulerAngles = new Vector3(0, 0, 0);
            m_usWord.transform.localEulerAngles = new Vector3(0, 0, 0);
            tweenRotation.PlayForward();
        }
    }
}
