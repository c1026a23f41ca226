/*
 * Guide step that shifts the share button's depth by 200 and undoes that on the button's first
 * click; the handler is one-shot.
 */
using UnityEngine;

public class GuideBattleShare : GuideContent 
{
	public UIButton m_ubShare;

	public override void Init ()
	{
		base.Init();
		Global.ChangeDepth(m_ubShare.gameObject, 200);
		EventDelegate.Add(m_ubShare.onClick, OnClick, true);
	}

	void OnClick()
	{
		Global.ChangeDepth(m_ubShare.gameObject, -200);
		Hide();
	}
}
