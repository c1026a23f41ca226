/*
 * Final guide step. Init sends SaveTeach with RequestPrice. Click clears the note, moves the step
 * offscreen, sends SaveTeach with GetGift, and sends getUserMoney and GetBaseInfo. After
 * SetGiftDlg, the gift effect's completion waits two seconds, then hides the step, ends the guide
 * and turns the guide preference off.
 */
using UnityEngine;

public class GuideEndShow : GuideContent 
{
	public GuideGift m_GuideGift;
	public UILabel m_ulNote;
	
	public override void Init()
    {
		base.Init();
		Debug.LogWarning("SaveTeach RequestPrice = "+GuideManager.Step.RequestPrice);
		ServerMng.Send.SaveTeach((int)GuideManager.Step.RequestPrice);
	}
	
	public override void Click()
	{
		m_ulNote.text = string.Empty;
		transform.localPosition = new Vector3(0,2000,0);
		Debug.LogWarning("SaveTeach GuideEndShow = "+GuideManager.CurStep + " "+(int)GuideManager.Step.GetGift);
		ServerMng.Send.SaveTeach((int)GuideManager.Step.GetGift);
		ServerMng.Send.getUserMoney();
		ServerMng.Send.GetBaseInfo();
   
	}
	
	public void SetGiftDlg()
	{
		m_GuideGift.Show();
		m_GuideGift.GiftEffDone = GiftEffDone;
	}
	
	void Quit()
	{
		base.Click();
		End();
		Debug.LogWarning("GuideEndShow = "+GuideManager.CurStep);
		ServerMng.Send.SaveTeach((int)GuideManager.Step.GetGift);
		Global.getInstance().Prefs_IsGuide = false;
		Global.SetGuidePVE(Global.getInstance().Prefs_IsGuide);
		
	}
	
	public void GiftEffDone()
	{
		Invoke("Quit", 2.0f);
	}
	
}
