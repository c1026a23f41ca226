/*
 * Guide step for choosing props that shifts both containers' depth by 300 in Init. It hides when a
 * prop is set while the step is active. It also hides one second after Init if GetPropDone had
 * reported a count of zero.
 */
using UnityEngine;

public class GuideChooseProp : GuideContent 
{
	public GameObject m_goPropChooseBtnsContainer;
	public GameObject m_goPropBeChoseBtnsContainer;
	public RoleSettingPropDlg m_RoleSettingPropDlg;
	private bool m_BeChoseIsSet=false;
	
	public override void OnAwake()
	{
		Debug.LogWarning("GuideChooseEquit OnAwake");
		m_RoleSettingPropDlg.SetPropDone = SetPropDone;
		m_RoleSettingPropDlg.GetPropDone = GetPropDone;
	}
	
	
	public override void Init ()
	{
		print("GuideChooseEquit Init");
		base.Init();
		Global.ChangeDepth(m_goPropChooseBtnsContainer, 300);
		Global.ChangeDepth(m_goPropBeChoseBtnsContainer, 300);
		Invoke("CheckBeChoseEquit",1f);
	}
	
	private void CheckBeChoseEquit()
	{
		if(m_BeChoseIsSet)
		{
			Hide();
		}
	}
	
	void SetPropDone(int count)
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		Hide();
	}
	
	void GetPropDone(int count)
	{
		if(count == 0)
		{
			m_BeChoseIsSet = true;
		}
	}
}
