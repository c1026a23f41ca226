/*
 * Runs the role setting screen, where the player picks an arm and up to three pieces of equipment.
 * ShowDone calls Init, which fills the arm and equipment containers from the shared role data.
 * When online, Init also registers onCallBack_Main for server replies and requests the equipment
 * list. Clicks and drag-drops edit the pending choice held in m_EqmID and m_Arm. OnConfirmClick
 * asks for confirmation, then OnConfirmByStep sends each slot and the arm to the server. Replies
 * update Global's role data and redraw the containers, and the public delegates let other code
 * hook each step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.obsarix.proto;
using com.nz;
using System.Xml.Serialization;
using System.Linq;

public class RoleSettingDlg : DlgBase
{
	public delegate void GetArmDoneDeletegate();

	public delegate void GetEquitDoneDeletegate(int iEquitNum, bool isChose);

	public delegate void SetEquitDoneDeletegate();

	public delegate void SetEquitBtnDoneDeletegate();

	public delegate void ArmClickDoneDeletegate(GameObject go);

	public delegate void ConfirmClickDoneDeletegate();

	public ArmBeChoseContainer m_ArmBeChoseContainer;

	public EqmChooseContainer m_EqmChooseContainer;

	public EqmBeChoseContainer m_EqmBeChoseContainer;

	public ArmChooseContainer m_ArmChooseContainer;

	public ComNote m_ComNote;

	public GameObject m_goEqms;

	public GameObject m_goProp;

	/// <summary>
	/// Each hook is called only when non-null: GetArmDone after the online arm list is built,
	/// GetEquitDone on each GET_EQUIP reply, SetEquitBtnDone after a choose click, ArmClickDone at
	/// the start of OnArmClick, and OnConfirmClickDone on a SET_ARM reply after a confirm.
	/// </summary>
	public GetArmDoneDeletegate GetArmDone;
	
	public GetEquitDoneDeletegate GetEquitDone;

	public SetEquitDoneDeletegate SetEquitDone;

	public SetEquitBtnDoneDeletegate SetEquitBtnDone;

	public ArmClickDoneDeletegate ArmClickDone;

	public ConfirmClickDoneDeletegate OnConfirmClickDone;

	public RoleData m_RoleData = new RoleData();

	private List<ObjData> m_EqmChoselist = new List<ObjData>();

	private List<RoleData> m_RoleDataChoselist = new List<RoleData>();

	/// <summary>
	/// Pending equipment ID for each of the three slots; -1 means empty here, and OnConfirmByStep
	/// turns -1 into 0 before sending.
	/// </summary>
	private int[] m_EqmID = new int[]
	{
		-1,
		-1,
		-1
	};

	/// <summary>
	/// IDs seen by the previous RefreshItemBtnsEffect pass, compared against m_EqmID to find the
	/// slots that changed.
	/// </summary>
	private int[] m_OldEqmID = new int[]
	{
		-1,
		-1,
		-1
	};

	/// <summary>
	/// Arm chosen online and sent by setRoleArm on confirm; it stays -1 until the online branch of
	/// Init reads the role's current arm.
	/// </summary>
	private int m_Arm = -1;

	/// <summary>
	/// Count of setEquip requests still awaiting a SET_EQUIP reply; the success note appears when
	/// it drops to zero.
	/// </summary>
	private int iSetEquitCount;

	/// <summary>
	/// Set once the confirm sequence has sent the arm, so the next SET_ARM reply also fires
	/// OnConfirmClickDone.
	/// </summary>
	private bool m_ConfirmIsDone;

	private bool m_unlockOld;

	private RoleSettingPropDlg m_RoleSettingPropDlg;

	public RoleSettingPropDlg RoleSettingProp_Dlg
	{
		get
		{
			return this.m_RoleSettingPropDlg;
		}
	}

	/// <summary>
	/// Outside the role setting scene the loading scene is loaded instead; the camera is set up in
	/// either case.
	/// </summary>
	private void Awake()
	{
		if (!Loading.IsScence(Loading.Scences.RoleSetting))
		{
			Application.LoadLevelAsync("loading");
		}
		Global.SetCamera();
	}

	/// <summary>
	/// Shows the dialog only inside its own scene, the same check Awake makes.
	/// </summary>
	protected virtual void Start()
	{
		if (Loading.IsScence(Loading.Scences.RoleSetting))
		{
			base.Show();
		}
	}

	/// <summary>
	/// Init runs before the property panel's ShowDone, and the equipment panel is shown last, so it
	/// is the visible one.
	/// </summary>
	public override void ShowDone()
	{
		this.Init();
		this.m_RoleSettingPropDlg = this.m_goProp.GetComponent<RoleSettingPropDlg>();
		this.m_RoleSettingPropDlg.ShowDone();
		this.OnShowEqm();
	}

	public void OnShowProp()
	{
		Global.Hide(this.m_goEqms);
		Global.Show(this.m_goProp);
	}

	public void OnShowEqm()
	{
		Global.Show(this.m_goEqms);
		Global.Hide(this.m_goProp);
	}

	public void OnCloseClick()
	{
		base.Hide();
	}

	/// <summary>
	/// Finishing the hide returns to the main menu scene.
	/// </summary>
	public override void HideDone()
	{
		Loading.LoadScence(Loading.Scences.MainMenu, true);
	}

	private void Init()
	{
		if (Global.IsOffLine)
		{
			this.m_RoleData = Global.getInstance().RoleData;
			// Offline, arms with IDs 1 to 5 are offered with every unlock flag set to 1, and no
			// equipment or server setup is done.
			for (int i = 1; i < 6; i++)
			{
				RoleData roleData = new RoleData();
				roleData.ArmData = ArmConf.Instant.Get(i);
				roleData.Unlock1 = 1;
				roleData.Unlock2 = 1;
				roleData.Unlock3 = 1;
				roleData.Unlock4 = 1;
				roleData.Unlock5 = 1;
				this.m_RoleDataChoselist.Add(roleData);
			}
			this.m_ArmChooseContainer.Init(this.m_RoleDataChoselist);
			this.m_ArmBeChoseContainer.Reflesh(this.m_RoleData.ArmData);
		}
		else
		{
			this.m_RoleData = Global.getInstance().RoleData;
			// The current arm becomes both the game setting and the pending choice, so confirming
			// without a click resends it.
			GameSetting.attr.armId = this.m_RoleData.ArmData.ID;
			this.m_Arm = this.m_RoleData.ArmData.ID;
			this.m_RoleDataChoselist.Clear();
			for (int j = 1; j < 6; j++)
			{
				RoleData roleData2 = new RoleData();
				roleData2.ArmData = ArmConf.Instant.Get(j);
				// Each entry carries the role's own unlock flags and times, except that Unlock2 is
				// forced to 0 during the BattleClickUnlock_Step9 guide step.
				roleData2.Sex = this.m_RoleData.Sex;
				roleData2.Unlock1 = this.m_RoleData.Unlock1;
				roleData2.Unlock2 = this.m_RoleData.Unlock2;
				roleData2.Unlock3 = this.m_RoleData.Unlock3;
				roleData2.Unlock4 = this.m_RoleData.Unlock4;
				roleData2.Unlock5 = this.m_RoleData.Unlock5;
				roleData2.UnlockTime1 = this.m_RoleData.UnlockTime1;
				roleData2.UnlockTime2 = this.m_RoleData.UnlockTime2;
				roleData2.UnlockTime3 = this.m_RoleData.UnlockTime3;
				roleData2.UnlockTime4 = this.m_RoleData.UnlockTime4;
				roleData2.UnlockTime5 = this.m_RoleData.UnlockTime5;
				if (GuideManager.CurStep == GuideManager.Step.BattleClickUnlock_Step9)
				{
					roleData2.Unlock2 = 0;
				}
				this.m_RoleDataChoselist.Add(roleData2);
			}
			print("m_RoleDataChoselist.count=" + this.m_RoleDataChoselist.Count);
			this.m_ArmChooseContainer.Init(this.m_RoleDataChoselist);
			if (this.GetArmDone != null)
			{
				this.GetArmDone();
			}
			this.m_ArmBeChoseContainer.Reflesh(this.m_RoleData.ArmData);
			// The reply handler is registered before any request below is sent.
			ServerMng.instance.Add(base.gameObject, new ServerMng.ServerMngData.delegateFunc(this.onCallBack_Main));
			this.m_EqmBeChoseContainer.Refresh(this.m_RoleData.EqmData.Eqm1, this.m_RoleData.EqmData.Eqm2, this.m_RoleData.EqmData.Eqm3);
			this.m_EqmChooseContainer.Init(this.m_RoleData.EqmData.EqmDataList, false);
			// Dropping an item on any of the first three slots calls EqmSet.
			for (int k = 0; k < 3; k++)
			{
				this.m_EqmBeChoseContainer.m_EqmItem[k].gameObject.GetComponent<DragDropSurface>().OnDragDropSurface = new DragDropSurface.OnDragDropSurfaceDelegate(this.EqmSet);
			}
			if (!Global.IsOffLine)
			{
				// The GET_EQUIP reply overwrites m_EqmID and m_OldEqmID with the server's slots.
				ServerMng.Send.getEquip();
			}
			this.RefreshItemBtnsEffect();
		}
	}

	/// <summary>
	/// Clears every pending slot holding this item's ID, so a duplicate in two slots empties both;
	/// items without data are ignored.
	/// </summary>
	public void RemoveEquip(GameObject go)
	{
		EqmItem component = go.GetComponent<EqmItem>();
		if (component != null && component.objData != null)
		{
			for (int i = 0; i < this.m_EqmID.Length; i++)
			{
				if (component.objData.ID == this.m_EqmID[i])
				{
					this.m_EqmID[i] = -1;
				}
			}
			component.Reset();
			this.RefreshItemBtnsEffect();
		}
	}

	/// <summary>
	/// A drop commits at once: the receiving slot's ItemId is sent as the slot along with the
	/// dragged item's ID. Then getEquip reloads the equipment, and its GET_EQUIP reply resyncs
	/// m_EqmID, which this method does not touch.
	/// </summary>
	public void EqmSet(GameObject goDragEqmItem, GameObject goRecvEqmItem)
	{
		EqmItem dragItem = goDragEqmItem.GetComponent<EqmItem>();
		EqmItem recvItem = goRecvEqmItem.GetComponent<EqmItem>();
		recvItem.Refresh(dragItem.objData, false);
		print(string.Concat(new object[]
		{
			"setEquip= recv--",
			recvItem.ItemId,
			" drag--",
			dragItem.objData.ID
		}));
		ServerMng.Send.setEquip(recvItem.ItemId, dragItem.objData.ID);
		ServerMng.Send.getEquip();
	}

	/// <summary>
	/// Offline, any clicked arm is applied at once to the role data and game settings. Online, an
	/// unlocked arm only changes m_Arm, which is sent on confirm. A locked arm shows a red note
	/// during the arm-choosing guide step and opens its info otherwise.
	/// </summary>
	public void OnArmClick(GameObject go)
	{
		if (this.ArmClickDone != null)
		{
			this.ArmClickDone(go);
		}
		ArmItem component = go.GetComponent<ArmItem>();
		if (Global.IsOffLine)
		{
			this.m_RoleData.ArmData = ArmConf.Instant.Get(component.Arm.ID);
			this.m_ArmBeChoseContainer.Reflesh(this.m_RoleData.ArmData);
			this.m_ArmBeChoseContainer.SetScaleEffect();
			GameSetting.attr.armId = component.Arm.ID;
			ArmConfData armConfData = ArmConf.Instant.Get(component.Arm.ID);
			print("armId=" + component.Arm.ID);
			print("Speed=" + armConfData.Speed);
			print("PowerMaxValue=" + armConfData.PowerMaxValue);
			print("PowerInitValue=" + armConfData.PowerInitValue);
			return;
		}
		if (component != null)
		{
			if (!component.Lock)
			{
				this.m_Arm = component.Arm.ID;
				ArmConfData armConfData2 = ArmConf.Instant.Get(this.m_Arm);
				this.m_ArmBeChoseContainer.Reflesh(armConfData2);
				this.m_ArmBeChoseContainer.SetScaleEffect();
			}
			else if (GuideManager.CurStep == GuideManager.Step.ChooseadventureChooseArm_Step3)
			{
				this.m_ComNote.ShowNote("没解锁的角色! 还不能选择.", Global.UlColor.Red, 2f);
			}
			else
			{
				component.OnArmlInfoClick();
			}
		}
	}

	/// <summary>
	/// Places the clicked item. If a slot already holds the same ID, that slot is rewritten;
	/// otherwise the item goes in the first empty slot, or in the last slot when all are full.
	/// Example: with slots [7, empty, 9], a click on 4 fills slot 1; with slots [7, 8, 9], it
	/// replaces 9 with 4. m_EqmItem must have no more entries than m_EqmID's three.
	/// </summary>
	public void OnChooseEqmClick(GameObject go)
	{
		EqmItem component = go.GetComponent<EqmItem>();
		bool isAlreadyChosen = false;
		for (int i = 0; i < this.m_EqmBeChoseContainer.m_EqmItem.Length; i++)
		{
			if (this.m_EqmBeChoseContainer.m_EqmItem[i].objData != null)
			{
				if (this.m_EqmBeChoseContainer.m_EqmItem[i].objData.ID == component.objData.ID)
				{
					isAlreadyChosen = true;
					this.m_EqmID[i] = component.objData.ID;
					this.m_EqmBeChoseContainer.m_EqmItem[i].Refresh(component.objData, false);
					break;
				}
			}
		}
		if (!isAlreadyChosen)
		{
			for (int j = 0; j < this.m_EqmBeChoseContainer.m_EqmItem.Length; j++)
			{
				if (this.m_EqmBeChoseContainer.m_EqmItem[j].objData == null || j == this.m_EqmBeChoseContainer.m_EqmItem.Length - 1)
				{
					this.m_EqmID[j] = component.objData.ID;
					this.m_EqmBeChoseContainer.m_EqmItem[j].Refresh(component.objData, false);
					break;
				}
			}
		}
		this.RefreshItemBtnsEffect();
		if (this.SetEquitBtnDone != null)
		{
			this.SetEquitBtnDone();
		}
	}

	/// <summary>
	/// Saving waits for the OK button of the confirmation dialog, which calls OnConfirm.
	/// </summary>
	public virtual void OnConfirmClick()
	{
		CommConfirmDlg commConfirmDlg = Global.ShowCommConfirm(null, "确认保存?", string.Empty);
		commConfirmDlg.OnOKCallBack = new CommConfirmDlg.OnOKDelegate(this.OnConfirm);
	}

	public void OnConfirm()
	{
		base.StartCoroutine(this.OnConfirmByStep());
	}

	/// <summary>
	/// Sends slots 1 to 3 as separate setEquip requests 0.1 seconds apart, then setRoleArm after
	/// another 0.1 seconds, about 0.4 seconds in all.
	/// </summary>
	private IEnumerator OnConfirmByStep()
	{
		this.iSetEquitCount = 0;
		int i = 0;
		while (i < this.m_EqmID.Length)
		{
			Debug.LogWarning(i + "=" + this.m_EqmID[i]);
			// An empty slot is sent as ID 0, and m_EqmID keeps the 0 afterwards;
			// RefreshItemBtnsEffect treats both 0 and -1 as empty.
			if (this.m_EqmID[i] == -1)
			{
				this.m_EqmID[i] = 0;
			}
			yield return new WaitForSeconds(0.1f);
			ServerMng.Send.setEquip(i + 1, this.m_EqmID[i]);
			// Counted per request, so onCallBack_Main can tell when the last SET_EQUIP reply has
			// arrived.
			this.iSetEquitCount++;
			i++;
		}
		yield return new WaitForSeconds(0.1f);
		ServerMng.Send.setRoleArm(this.m_Arm);
		this.m_ConfirmIsDone = true;
		yield break;
	}

	/// <summary>
	/// Makes every chooser item valid again, then for each slot marks the item now equipped there
	/// invalid, or re-enables the previous item when the slot is empty. A changed slot also gets
	/// SetScale on the new ID in both containers and, if it was emptied, on the old ID in the
	/// chooser. Example: old 5 and new -1 calls SetScale(-1) twice and SetScale(5), marks 5 valid
	/// and stores -1 as old.
	/// </summary>
	public void RefreshItemBtnsEffect()
	{
		this.m_EqmChooseContainer.AvaildAll();
		for (int i = 0; i < 3; i++)
		{
			if (this.m_EqmID[i] != this.m_OldEqmID[i])
			{
				this.m_EqmBeChoseContainer.SetScale(this.m_EqmID[i]);
				this.m_EqmChooseContainer.SetScale(this.m_EqmID[i]);
				if (this.m_EqmID[i] <= 0)
				{
					this.m_EqmChooseContainer.SetScale(this.m_OldEqmID[i]);
				}
			}
			if (this.m_EqmID[i] <= 0)
			{
				this.m_EqmChooseContainer.SetValid(this.m_OldEqmID[i], true);
			}
			else
			{
				this.m_EqmChooseContainer.SetValid(this.m_EqmID[i], false);
			}
			this.m_OldEqmID[i] = this.m_EqmID[i];
		}
	}

	/// <summary>
	/// Handles each server reply routed to this object; Global.ServerComProcess runs after every
	/// command, whether a case handled it or not.
	/// </summary>
	private void onCallBack_Main(MServerEventArgs args)
	{
		byte cmd = args.cmd;
		object data = args.data;
		string message = args.msg;
		print(message);
		switch (cmd)
		{
		case MsgType.SET_EQUIP:
		{
			SetEquipResp setEquipResp = data as SetEquipResp;
			print("setequip.ErrNO=" + setEquipResp.ErrNO);
			if (setEquipResp.ErrNO == 0)
			{
				print(setEquipResp.equip1);
				print(setEquipResp.equip2);
				print(setEquipResp.equip3);
				Global.getInstance().SetEquip(setEquipResp);
				// Only the reply that brings the count to zero or below redraws the slots and
				// shows the success note; a failed reply shows a red note without decrementing.
				if (--this.iSetEquitCount <= 0)
				{
					this.m_EqmBeChoseContainer.Refresh(this.m_RoleData.EqmData.Eqm1, this.m_RoleData.EqmData.Eqm2, this.m_RoleData.EqmData.Eqm3);
					this.RefreshItemBtnsEffect();
					this.m_ComNote.ShowNote("设置成功!", Global.UlColor.Green, 2f);
				}
			}
			else
			{
				this.m_ComNote.ShowNote("设置失败", Global.UlColor.Red, 2f);
			}
			break;
		}
		case MsgType.SET_ARM:
		{
			SetRoleArmResp setRoleArmResp = data as SetRoleArmResp;
			print("rolearm ErrNO=" + setRoleArmResp.ErrNO);
			if (setRoleArmResp.ErrNO == 0)
			{
				print("arm=" + setRoleArmResp.arm);
				this.m_RoleData.ArmData = ArmConf.Instant.Get(setRoleArmResp.arm);
				this.m_ArmBeChoseContainer.Reflesh(this.m_RoleData.ArmData);
				this.m_ArmBeChoseContainer.SetScaleEffect();
				GameSetting.attr.armId = setRoleArmResp.arm;
			}
			// OnConfirmClickDone fires on any SET_ARM reply once a confirm has finished, whether
			// it succeeded or not.
			if (this.m_ConfirmIsDone && this.OnConfirmClickDone != null)
			{
				this.OnConfirmClickDone();
			}
			break;
		}
		case MsgType.GET_EQUIP:
		{
			GetEquipResp equip = data as GetEquipResp;
			Global.getInstance().GetEquip(equip);
			this.m_EqmChooseContainer.Init(this.m_RoleData.EqmData.EqmDataList, false);
			// Old and current IDs are set equal, so the refresh below marks the equipped items
			// invalid without any SetScale call.
			this.m_OldEqmID[0] = (this.m_EqmID[0] = equip.equip1);
			this.m_OldEqmID[1] = (this.m_EqmID[1] = equip.equip2);
			this.m_OldEqmID[2] = (this.m_EqmID[2] = equip.equip3);
			this.RefreshItemBtnsEffect();
			if (this.GetEquitDone != null)
			{
				Debug.LogWarning("GetEquitDone");
				// isChose is true when any of the role's three slots holds a positive ID.
				bool isChose = this.m_RoleData.EqmData.Eqm1 > 0 || this.m_RoleData.EqmData.Eqm2 > 0 || this.m_RoleData.EqmData.Eqm3 > 0;
				this.GetEquitDone(this.m_RoleData.EqmData.EqmDataList.Count, isChose);
			}
			break;
		}
		case MsgType.BASE_INFO:
		{
			BaseInfoResp ser_roleData = data as BaseInfoResp;
			print("ErrNO=" + ser_roleData.ErrNO);
			if (ser_roleData.ErrNO == 0)
			{
				// Init reruns even when the reply carries an error.
				Global.getInstance().InitRoleBaseInfo(ser_roleData);
			}
			this.Init();
			break;
		}
		case MsgType.GETUSERMONEY:
		{
			GetUserMoneyResp get_money = data as GetUserMoneyResp;
			// During the EndShow guide step the money reply also feeds the gift display, but only
			// if a GuideEndShow exists in the scene.
			if (GuideManager.CurStep == GuideManager.Step.EndShow)
			{
				GuideEndShow guideEndShow = UnityEngine.Object.FindObjectOfType(typeof(GuideEndShow)) as GuideEndShow;
				if (guideEndShow != null)
				{
					GuideGift.Gift = get_money.money;
					Global.getInstance().RoleData.MacthTicketNum = get_money.piao;
					guideEndShow.SetGiftDlg();
				}
			}
			Global.getInstance().RoleData.Money = get_money.money;
			Global.getInstance().RoleData.MacthTicketNum = get_money.piao;
			break;
		}
		case MsgType.JIESHUOARM:
		{
			BuyArmResp buyArmResp = data as BuyArmResp;
			print("JIESHUOARM=" + buyArmResp.errno);
			if (buyArmResp.errno == 0)
			{
				// A successful unlock requests base info, whose BASE_INFO reply reruns Init with
				// the new unlock state, and closes any child ArmInfoNoteDlg.
				ServerMng.Send.GetBaseInfo();
				this.m_ComNote.ShowNote("解锁成功!", Global.UlColor.Green, 2f);
				ArmInfoNoteDlg componentInChildren = base.GetComponentInChildren<ArmInfoNoteDlg>();
				if (componentInChildren != null)
				{
					componentInChildren.OnCloseClick();
				}
			}
			else
			{
				this.m_ComNote.ShowNote("解锁失败!  Err:" + buyArmResp.errno, Global.UlColor.Red, 2f);
			}
			break;
		}
		case MsgType.PVPOPENFLAG:
		{
			PvpOpenFlagResp pvpFlag = data as PvpOpenFlagResp;
			BattleRoleSettingDlg component = base.GetComponent<BattleRoleSettingDlg>();
			if (component != null)
			{
				// PVP entry is allowed only when the flag equals 1.
				component.CanEnterPVP = (pvpFlag.flag == 1);
			}
			break;
		}
		}
		Global.ServerComProcess(cmd);
	}

	private void Update()
	{
		Global.EscapeUpdate();
	}

	private void OnApplicationQuit()
	{
		Debug.LogWarning("quit " + Loading.Scence);
		MainSeverCOM.getInstance().quit();
	}
}
