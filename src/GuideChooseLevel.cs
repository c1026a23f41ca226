/*
 * Guide step that shifts the level button's depth by 300 and hides when the button is clicked
 * while the step is active. If m_iWaitForShowDlg is positive, the hint dialog is hidden on awake
 * and shown after that many seconds.
 */
using UnityEngine;

public class GuideChooseLevel : GuideContent 
{
	public GameObject m_goChooseLevelContainer;
	public GameObject m_goShowDlg;
	public int m_iWaitForShowDlg = 0;
	public AdventureMng m_AdventureMng;
	
	public override void OnAwake()
	{
		Debug.LogWarning("GuideChooseLevel OnAwake");
		UIButton ubLevel = m_goChooseLevelContainer.GetComponent<UIButton>();
		EventDelegate.Set(ubLevel.onClick, OnChooseLevel);
		if(m_iWaitForShowDlg>0)
		{
			m_goShowDlg.SetActive(false);
			Invoke("ShowChild",m_iWaitForShowDlg);
		}
	}
	
	void ShowChild(){
		m_goShowDlg.SetActive(true);
	}
	
	public override void Init ()
	{
		print("GuideChooseLevel Init");
		base.Init();		
		Global.ChangeDepth(m_goChooseLevelContainer, 300);		
		
	}
	
	void Update(){
		if (this.gameObject.activeSelf)
		{
			// Each frame puts the hint dialog 150 units above the level button, so it follows the
			// button if the button moves.
			m_goShowDlg.transform.position = m_goChooseLevelContainer.transform.position + new Vector3(0, 150, 0);
		
		}
	}
	
	private void OnChooseLevel()
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		Global.ChangeDepth(m_goChooseLevelContainer, -300);
		Hide();
	}
}
