/*
 * Guide step that shifts the info quit button's depth by 300 and runs Global.CountDown on the
 * label. It hides on the first click, or after m_quitTime seconds by sending OnClick to the
 * button.
 */
using UnityEngine;

public class GuideBattleInfoDlgQuit : GuideContent 
{
	public GameObject m_goInfoQuitBtn;
	public UILabel m_ulCount;
	public int m_quitTime = 1;
	private bool m_isPressOnce=false;
		
	public override void Init ()
	{
		print("GuideSettingQuit Init");
		base.Init();
		UIEventListener.Get(m_goInfoQuitBtn).onClick = Next;		
		Global.ChangeDepth(m_goInfoQuitBtn, 300);
		Invoke("AutoToNext", m_quitTime);
		StartCoroutine(Global.CountDown(m_quitTime, m_ulCount));
	}

	void AutoToNext()
	{
		m_goInfoQuitBtn.SendMessage("OnClick");
	}

	void Next(GameObject go)
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		// Stops the timer and a real click from both hiding the step and undoing the depth shift
		// twice.
		if(!m_isPressOnce){
			m_isPressOnce=true;
			CancelInvoke("AutoToNext");
			Global.ChangeDepth(m_goInfoQuitBtn, -300);
			Hide();
		}
	}

}
