/*
 * Guide step that adds 300 to the depth of every widget under the adventure confirm button. A
 * click on the button advances the guide through GuideManager.ToNext, but only while this step is
 * active.
 */
using UnityEngine;
public class GuideAdventureComfirm : GuideContent
{
	public GameObject m_PVEComfirmBtn;
	
	public override void Init ()
	{
		print("GuideAdventureComfirm Init");
		base.Init();
		QuitBtnUpDepth();
		
		UIEventListener.Get(m_PVEComfirmBtn).onClick = Next;
		
	}
	
	void Next(GameObject go)
	{
		if (this.gameObject.activeSelf == false)
		{
			return;
		}
		Debug.LogWarning("GuideAdventureComfirm next");
		GuideManager.ToNext();
	}
	
	void QuitBtnUpDepth()
	{
		
		UIWidget[] uiWidget = m_PVEComfirmBtn.GetComponentsInChildren<UIWidget>();
		for(int i = 0;i <uiWidget.Length;i++)
		{
			uiWidget[i].depth += 300;
		}
	}
	
}
