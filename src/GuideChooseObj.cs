/*
 * Guide step that walks through store items 1 and 2 in that order. InitList waits, fills the store
 * with both items from ObjConf and points at item 1. Clicking the pointer opens that item's sell
 * info and sets AnimNoteClick to run when the note hides. The first time AnimNoteClick runs, it
 * moves the pointer and the +200 depth boost to item 2; the second time, it removes the boost and
 * hides the step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class GuideChooseObj : GuideContent
{
	public GameObject m_goObjChooseContainer;
	public GameObject m_goPointerContainer;
	public int m_iPointerOffset = 120;
	private BoxCollider m_boxcPointer;
	public StoreDlg m_StoreDlg;
	public UILabel m_uiNote;
	
	public GameObject m_PrefObj1AnimNote;
	public GameObject m_PrefObj2AnimNote;
	
	private GameObject m_goObjAnimNote;
	
	private enum ObjID
	{
		OBJ1 = 1,
		OBJ2 = 2,
	}
	ObjID m_curObjID = ObjID.OBJ1;
	
	public override void Init()
	{
		
		Debug.LogWarning("!!!! GuideChooseObj Init");
		
			// Keeps the pointer out of view for the half second before the store list is built.
			m_goPointerContainer.gameObject.transform.position = new Vector3(0, 2000, 0);
			
		base.Init();
		
		m_boxcPointer = m_goPointerContainer.GetComponentInChildren<BoxCollider>();
		StartCoroutine(InitList());
	
	}
	
	IEnumerator InitList()
	{
		
		
		Debug.LogWarning("ShowSaveCover");
		yield return new WaitForSeconds(0.5f);
		 List<ObjData>shopGuideList = new List<ObjData>();
		 shopGuideList.Add(ObjConf.Instant.Get((int)ObjID.OBJ1));
		 shopGuideList.Add(ObjConf.Instant.Get((int)ObjID.OBJ2));
		
	
		m_StoreDlg.RefreshStoreListForGuide(shopGuideList);
		yield return new WaitForSeconds(0.1f);
		
		m_curObjID = ObjID.OBJ1;
		
		SetPointToItem((int)m_curObjID, 200);
		
	}
	
	private void SetNote()
	{
		if(m_curObjID == ObjID.OBJ1)
		{
			m_uiNote.text = "这是\"[00ff00]钻头[-]\"";
		}
		else if(m_curObjID == ObjID.OBJ2)
		{
			m_uiNote.text = "这是\"[00ff00]保护罩[-]\"";
		}
	}
	
	
	/// <summary>
	/// Shifts the depth of the first store item with a matching ID, puts the pointer
	/// m_iPointerOffset units above it and updates the note; if no item matches, only the pointer
	/// collider is re-enabled.
	/// </summary>
	private void SetPointToItem(int iObjID, int iDepthOffset)
	{
		m_boxcPointer.enabled = true;
		SellObjItem[] aObjItem = m_goObjChooseContainer.GetComponentsInChildren<SellObjItem>();
		foreach (SellObjItem item in aObjItem)
		{
			if (iObjID == item.objItem.ID)
			{
				Global.ChangeDepth(item.gameObject, iDepthOffset);
				m_goPointerContainer.transform.position = item.transform.position + new Vector3(0, m_iPointerOffset, 0);
				SetNote();
				return;
			}
		}
		
	}
	
	public void PointerClick()
	{
		// Disabling the collider blocks repeated clicks until SetPointToItem enables it again.
		m_boxcPointer.enabled = false;
		if(m_curObjID == ObjID.OBJ1)
		{
			m_StoreDlg.OnSellInfoInGuide((int)ObjID.OBJ1);
		}else if(m_curObjID == ObjID.OBJ2){
			m_StoreDlg.OnSellInfoInGuide((int)ObjID.OBJ2);
		}
		m_StoreDlg.m_StoreNoteContainer.HideDoneFunc = AnimNoteClick;
	}
	
	private void AnimNoteClick()
	{	
		if(m_curObjID == ObjID.OBJ1)
		{
			m_curObjID = ObjID.OBJ2;
			SetPointToItem((int)ObjID.OBJ1, -200);
			SetPointToItem((int)ObjID.OBJ2, 200);
		}else{
			SetPointToItem((int)ObjID.OBJ2, -200);
			Hide();
		}
	}
	
}
