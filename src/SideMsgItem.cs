/*
 * Shows one message's Content text; Refresh leaves the head sprite untouched.
 */
using UnityEngine;

public class SideMsgItem : MonoBehaviour
{
	public UISprite m_usHead;

	public UILabel m_ulContent;

	public int ItemId = -1;

	public void Refresh(SideMsgData data)
	{
		this.m_ulContent.text = data.Content.ToString();
	}
}
