/*
 * Guide step that disables the note background and quit colliders on awake; clicking the step
 * re-enables only the quit button's collider.
 */
using UnityEngine;

public class GuideBattleNote : GuideContent 
{
	public BoxCollider m_bcArmInfoNotebg;
	public BoxCollider m_bcArmInfoQuitBtn;
	
	public override void OnAwake()
	{
		base.OnAwake();
		m_bcArmInfoNotebg.enabled = false;
		m_bcArmInfoQuitBtn.enabled = false;
	}
	
	public override void Click()
	{
		base.Click();
		m_bcArmInfoQuitBtn.enabled = true;
	}
}
