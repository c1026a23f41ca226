/*
 * Guide step for picking a role that installs two role-dialog callbacks and shifts the arm
 * buttons' depth by 300. Clicks on locked arms are ignored. The first click on an unlocked arm
 * while the step is active clears the click callback, restores the depth and hides the step.
 */
using UnityEngine;

public class GuideChooseRole : GuideContent 
{
	public GameObject m_goArmBtnsContainer;
	public GameObject m_goArmPicContainer;
	public RoleSettingDlg m_RoleSettingDlg;
		
	public override void Init ()
	{
		print("GuideChooseRole Init");
		base.Init();
		m_RoleSettingDlg.GetArmDone = ArmUpDepth;
		m_RoleSettingDlg.ArmClickDone = ArmBeChoose;
		Global.ChangeDepth(m_goArmBtnsContainer, 300);
			
	}

	private void ArmUpDepth()
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		m_RoleSettingDlg.GetArmDone = null;
	}
		
	private void ArmBeChoose(GameObject go)
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		ArmItem armItem = go.GetComponentInChildren<ArmItem>();
		if(armItem.Lock){
			return;
		}
		m_RoleSettingDlg.ArmClickDone = null;
		Global.ChangeDepth(m_goArmBtnsContainer, -300);
		Debug.LogWarning("ArmBeChooseUpDepth");
		Hide();
	}
}
