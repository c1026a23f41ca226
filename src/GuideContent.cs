/*
 * Base class for guide steps that a GuideManager in a parent drives. Awake hides the object and
 * sorts child tweens into a show list (group 1) and a hide list (group 2). Init shows the object
 * and enables the show tweens. Hide plays the hide tweens, and when the longest one finishes,
 * HideDone deactivates the object and reports the step to the manager.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuideContent : MonoBehaviour {
	
	private GuideManager m_guideManager;
	public GuideManager.Step m_Step;
	private List<UITweener> m_uiTweenShowList = new List<UITweener>();
	private List<UITweener> m_uiTweenHideList = new List<UITweener>();
	private UITweener tweenSave;
	
	void Awake()
	{
		gameObject.SetActive(false);
		// Once the guide has ended, the step stays hidden and no manager, tweens or step are set
		// up.
		if (GuideManager.CurStep == GuideManager.Step.End)
		{
			return;
		}
		m_guideManager = NGUITools.FindInParents<GuideManager>(transform);
		UITweener[] aTw = GetComponentsInChildren<UITweener>(true);
		foreach(UITweener uiTw in aTw)
		{
			if(uiTw.tweenGroup == 1)
				{
					m_uiTweenShowList.Add(uiTw);	
					uiTw.enabled = false;
				}
			if(uiTw.tweenGroup ==2)
				{
					m_uiTweenHideList.Add(uiTw);	
					uiTw.enabled = false;
				}
		}
		
		// The object was just deactivated, so this resets the step to None unless the name
		// supplies one.
		if(gameObject.activeSelf == false)
		{
			m_Step = GuideManager.Step.None;
		}
		string sName = gameObject.name;
		if(sName.Contains("__"))
		{
			// Characters 6 and 7 of the name give the step number, e.g. "Guide_12__x" gives 12;
			// non-digit characters there make int.Parse throw.
			sName = sName.Substring(6,2);
			int iid = int.Parse(sName);
			m_Step = (GuideManager.Step)iid;
		}
		
		OnAwake();
	}
	
	public virtual void OnAwake()
	{

	}
	
	public virtual void Init()
	{
		Show();
	}

	void Show()
	{
		
		gameObject.SetActive(true);
		
		foreach(UITweener uiTw in m_uiTweenShowList)
		{
			uiTw.enabled = true;
		}
		Debug.LogWarning("Show="+m_Step);
	}
	
	public void Hide()
	{
		// Only the longest hide tween carries HideDone; with no hide tweens, HideDone is not
		// called from here.
		float fMaxDura = 0.0f;
		foreach(UITweener uiTw in m_uiTweenHideList)
		{
			uiTw.Reset();

			uiTw.PlayForward();
			if(fMaxDura<uiTw.duration)
				{
					fMaxDura = uiTw.duration;
					tweenSave = uiTw;
				}
		}
		if(tweenSave != null)
		{
			EventDelegate.Set(tweenSave.onFinished, HideDone);
			tweenSave.PlayForward();
		}
		
		foreach(UITweener uiTw in m_uiTweenShowList)
		{
			uiTw.enabled = false;
		}
		
	}
	
	void HideDone()
	{
		
		gameObject.SetActive(false);
	
		m_guideManager.HideDone(m_Step);

	}
	
	public void RunCur()
	{
		m_guideManager.Init();
	}
	
	public virtual void Click()
	{
		Hide();
	}
	
	public void End()
	{
		m_guideManager.End();
	}
}
