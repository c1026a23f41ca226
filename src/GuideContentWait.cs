/*
 * Guide step that runs a countdown label and hides itself after m_iWaitQuit seconds.
 */
using UnityEngine;

public class GuideContentWait : GuideContent
{
	
	public UILabel m_ulCount;
	public int m_iWaitQuit = 3;
	
	public override void Init()
	{
		base.Init();
		
		Invoke("Hide", m_iWaitQuit);
		StartCoroutine(Global.CountDown(m_iWaitQuit, m_ulCount));
		Global.ChangeDepth(gameObject, 300);
	}
}
