/*
 * Shows chat messages as copies of a hidden template item inside a grid. Init destroys earlier
 * copies, adds one active copy per message, shows the empty label only when there are none and
 * asks the grid to reposition. The send button forwards the input text to SideDlg.MsgInputDone.
 */
using UnityEngine;
using System.Collections.Generic;

public class SideMsgContainer : MonoBehaviour
{
	public GameObject m_prefabObjItem;

	public UIGrid m_ugParent;

	public UIInput m_uiMsgInput;

	public SideDlg m_SideDlg;

	public UILabel m_ulNoMsg;

	private void Awake()
	{
		this.m_prefabObjItem.SetActive(false);
	}

	public void Clear()
	{
		// Only active SideMsgItem children are found, and the template is excluded by the check
		// below as well.
		SideMsgItem[] array = base.gameObject.GetComponentsInChildren<SideMsgItem>(false);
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
		bool isEmpty = true;
		this.Clear();
		foreach (SideMsgData current in datas)
		{
			GameObject go = NGUITools.AddChild(this.m_ugParent.gameObject, this.m_prefabObjItem);
			go.name = "Msg_" + current.ID;
			go.SetActive(true);
			SideMsgItem component = go.GetComponent<SideMsgItem>();
			component.Refresh(current);
			isEmpty = false;
		}
		this.m_ulNoMsg.enabled = isEmpty;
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
