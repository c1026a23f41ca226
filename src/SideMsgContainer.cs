using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Message tab. Sending does not work yet, and the no-message label shows only when the list is
/// empty.
/// </summary>
public class SideMsgContainer : MonoBehaviour
{
	public GameObject m_prefabObjItem;

	public UIGrid m_ugParent;

	public UIInput m_uiMsgInput;

	public SideDlg m_SideDlg;

	public UILabel m_ulNoMsg;

	private void Awake()
	{
		// The prefab is a template hidden in the scene; Clear never destroys it.
		this.m_prefabObjItem.SetActive(false);
	}

	public void Clear()
	{
		// Only active items are collected, so the hidden template is not included.
		SideMsgItem[] componentsInChildren = base.gameObject.GetComponentsInChildren<SideMsgItem>(false);
		SideMsgItem[] array = componentsInChildren;
		for (int i = 0; i < array.Length; i++)
		{
			SideMsgItem sideMsgItem = array[i];
			if (sideMsgItem.gameObject != this.m_prefabObjItem)
			{
				UnityEngine.Object.Destroy(sideMsgItem.gameObject);
			}
		}
	}

	public void Init(List<SideMsgData> datas)
	{
		bool enabled = true;
		this.Clear();
		foreach (SideMsgData current in datas)
		{
			GameObject gameObject = NGUITools.AddChild(this.m_ugParent.gameObject, this.m_prefabObjItem);
			gameObject.name = "Msg_" + current.ID;
			gameObject.SetActive(true);
			SideMsgItem component = gameObject.GetComponent<SideMsgItem>();
			component.Refresh(current);
			enabled = false;
		}
		this.m_ulNoMsg.enabled = enabled;
		this.m_ugParent.repositionNow = true;
	}

	public void MsgInputDone()
	{
		print("MsgInput=" + this.m_uiMsgInput.value);
	}

	public void OnSendMsgClick()
	{
		this.m_SideDlg.MsgInputDone(this.m_uiMsgInput.value);
	}
}
