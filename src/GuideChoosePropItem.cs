/*
 * Guide step that shifts a prop item's depth by 300 and hides on the item's first click. From half
 * a second after Init it also checks every second. Once the item is no longer active in the
 * hierarchy, it sets the guide step to ChooseadventureIntruduceMap1_Step4, stops checking and
 * hides.
 */
using UnityEngine;

public class GuideChoosePropItem : GuideContent 
{
	public GameObject m_goPropItem;
	public RoleSettingDlg m_RoleSettingDlg;
		
	public override void Init ()
	{
		print("GuideChooseRole Init");
		base.Init();
		Global.ChangeDepth(m_goPropItem, 300);
		
		EventDelegate.Add(m_goPropItem.GetComponent<UIButton>().onClick, OnClick, true);
		
		UIButton ubPropItem = m_goPropItem.GetComponent<UIButton>();
    	if (ubPropItem != null)
    	{
       		ubPropItem.UpdateColor(false, true);
    	}
		
		InvokeRepeating("Check", 0.5f, 1.0f);
			
	}
	
	private void Check()
	{
		if(!m_goPropItem.activeInHierarchy)
		{
			GuideManager.CurStep = GuideManager.Step.ChooseadventureIntruduceMap1_Step4;
			CancelInvoke("Check");
			Hide();
		}
	}
	
	private void OnClick()
	{
		Global.ChangeDepth(m_goPropItem, -300);
		Hide();
	}
	
}
