/*
 * Toggles the active state of the two page-button objects, one setter for m_goPerPageBtn and one
 * for m_goNextPageBtn.
 */
using UnityEngine;

public class PageBtns : MonoBehaviour
{
	public GameObject m_goPerPageBtn;

	public GameObject m_goNextPageBtn;

	private TweenAlpha[] m_tweenAlphaPer;

	private TweenAlpha[] m_tweenAlphaNext;

	public void SetPerBtn(bool show)
	{
		this.m_goPerPageBtn.SetActive(show);
	}

	public void SetNextBtn(bool show)
	{
		this.m_goNextPageBtn.SetActive(show);
	}
}
