/*
 * Builds three equipped-item slots from a hidden prefab on Awake, numbered 1 to 3, then fills them
 * from equipment IDs and can play a scale tween on the slot holding a given object.
 */
using UnityEngine;

public class EqmBeChoseContainer : MonoBehaviour
{
	public EqmItem m_PrefabEqmItem;
	public EqmItem[] m_EqmItem = new EqmItem[3];

	private void Awake()
	{
		m_PrefabEqmItem.gameObject.SetActive(false);
		for (int i = 0; i < m_EqmItem.Length; i++)
		{
			GameObject go = NGUITools.AddChild(gameObject, m_PrefabEqmItem.gameObject);
			go.SetActive(true);
			go.name = "EqmBeChose" + (i + 1);
			m_EqmItem[i] = go.GetComponent<EqmItem>();
			m_EqmItem[i].ItemId = i + 1;
		}
	}

	public void Refresh(int equip1, int equip2, int equip3)
	{
		// Lookups ask for equipment entries only; an unknown ID returns null, which leaves that
		// slot empty.
		m_EqmItem[0].Refresh(ObjConf.Instant.Get(equip1, true), false);
		m_EqmItem[1].Refresh(ObjConf.Instant.Get(equip2, true), false);
		m_EqmItem[2].Refresh(ObjConf.Instant.Get(equip3, true), false);
	}

	public void SetScale(int ObjId)
	{
		foreach (EqmItem ei in m_EqmItem)
		{
			if (ei.objData != null && ei.objData.ID == ObjId)
			{
				ei.SetScale();
			}
		}
	}
}
