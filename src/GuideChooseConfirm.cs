/*
 * Guide step that shifts the confirm buttons' depth by 300 and ends when the role dialog calls
 * SetEquitDone, which Start hooks up.
 */
using UnityEngine;

public class GuideChooseConfirm : GuideContent 
{
	public GameObject m_goChooseConfirmBtnsContainer;
	public GameObject m_goGuideMap;
	public RoleSettingDlg m_RoleSettingDlg;
	
	public override void OnAwake()
	{
		Debug.LogWarning("GuideChooseConfirm OnAwake");
	}
	
	void Start()
	{
		m_RoleSettingDlg.SetEquitDone = SetEquitDone;
	}
	
	public override void Init ()
	{
		print("GuideChooseConfirm Init");
		base.Init();
		Global.ChangeDepth(m_goChooseConfirmBtnsContainer, 300);				
	}
	
	private void SetEquitDone()
	{
		// This runs before the active check, so the guide map is shown even when this step is not
		// the current one.
		m_goGuideMap.gameObject.SetActive(true);
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		print("SetEquitDone");
		Global.ChangeDepth(m_goChooseConfirmBtnsContainer, -300);
		Hide();
	}
}
