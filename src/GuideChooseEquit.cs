/*
 * Guide step for choosing equipment that shifts both button containers' depth by 300. It hides
 * when equipment is set while the step is active. It also hides one second after Init if
 * GetEquitDone had already reported a zero count or a chosen item.
 */
using UnityEngine;

public class GuideChooseEquit : GuideContent 
{
	public GameObject m_goEquitChooseBtnsContainer;
	public GameObject m_goEquitBeChoseBtnsContainer;
	public RoleSettingDlg m_RoleSettingDlg;
	private bool m_BeChoseIsSet=false;
	
	public override void OnAwake()
	{
		Debug.LogWarning("GuideChooseEquit OnAwake");
		m_RoleSettingDlg.SetEquitBtnDone = SetEquitBtnDone;
		m_RoleSettingDlg.GetEquitDone = GetEquitDone;
	}
		
	public override void Init ()
	{
		print("GuideChooseEquit Init");
		base.Init();
		Global.ChangeDepth(m_goEquitChooseBtnsContainer, 300);
		Global.ChangeDepth(m_goEquitBeChoseBtnsContainer, 300);
		Invoke("CheckBeChoseEquit",1f);
	
			
	}
		
	private void CheckBeChoseEquit()
	{
		if(m_BeChoseIsSet ){
			Hide();
		}
	}
	
	private void SetEquitBtnDone()
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		Hide();
	}
	
	void GetEquitDone(int iEquitNum,bool isChose)
	{
		Debug.LogWarning(" iEquitNum="+iEquitNum+" isChose="+isChose);
		// Example: (0,false) and (3,true) set the flag, but (3,false) does not; nothing here
		// clears it again.
		if(iEquitNum == 0 || isChose){
				m_BeChoseIsSet = true;
		}
	}
}
