/*
 * Shows a detail dialog for one arm: its small picture, name, description, a locked or unlocked
 * tag, an animation chosen by arm ID, and the coin price to unlock it. ShowContent creates a dark
 * backdrop and fills the dialog. ShowLock finds the price in the global price list and remembers
 * that price and arm ID. UnLock later checks the player's coins against that price and, on
 * confirmation, SendUnlock sends a buy request for the remembered arm. HideDone destroys the
 * backdrop that ShowContent created.
 */
using UnityEngine;

public class ArmInfoNoteDlg : DlgBase
{
	public GameObject m_prefabBlackBG;
	/// <summary>
	/// Backdrop created in ShowContent and destroyed in HideDone, so it lasts only while the dialog
	/// is up.
	/// </summary>
	private GameObject m_goBlackBG;

	public UISprite m_usArmPic;
	public UISpriteAnimation m_usaBloom;
	public UILabel m_ulNoteNick;
	public UILabel m_ulUnLock;
	public UILabel m_ulNoteSpecil;
	public UILabel m_ulUnlockMoney;
	public UILabel m_ulUnlockDateNote;
	public GameObject m_goUnlock;
	public BoxCollider m_bcNotebg;

	/// <summary>
	/// Price and arm ID of the last entry matched by ShowLock; UnLock and SendUnlock read them, so
	/// they keep their earlier values (0 at first) when no entry matches.
	/// </summary>
	int m_CurLockMoney = 0;
	int m_CurLockArmId = 0;

	public void OnCloseClick()
	{
		Hide();
	}

	public override void HideDone()
	{
		Destroy(m_goBlackBG);
		base.HideDone();
	}

	public void ShowContent(ArmConfData data, bool bLock)
	{
		// The backdrop goes under the dialog's parent, so it is a sibling of the dialog rather
		// than a child.
		m_goBlackBG = Instantiate(m_prefabBlackBG) as GameObject;
		m_goBlackBG.SetActive(true);
		m_goBlackBG.transform.parent = transform.parent;

		Show();
		m_usArmPic.spriteName = RoleData.GetPicName(data.Pic, RoleData.PicType.Small);
		m_ulNoteNick.text = data.ArmName;
		m_ulNoteSpecil.text = Global.SetStrColor(Global.UlColor.Green, "特点:") + data.Desc;
		m_ulUnLock.text = "(" + (bLock ? Global.SetStrColor(Global.UlColor.Red, "锁定") : Global.SetStrColor(Global.UlColor.Green, "解锁")) + ")";
		string preName = string.Empty;
		// IDs 1 to 5 each get their own animation frame prefix; any other ID leaves the prefix
		// empty.
		switch (data.ID)
		{
			case 1:
				preName = "role01boom0";
				break;
			case 2:
				preName = "JQ";
				break;
			case 3:
				preName = "PL";
				break;
			case 4:
				preName = "SS";
				break;
			case 5:
				preName = "BJ";
				break;
		}
		m_usaBloom.namePrefix = preName;
		// The unlock panel is visible only for a locked arm.
		m_goUnlock.SetActive(bLock);
		ShowLock(data.ID);
		// Asks the server for the current coin balance once the content is filled.
		ServerMng.Send.getUserMoney();
	}

	private void ShowLock(int Id)
	{
		// Scans the whole price list; the price is green when the player's coins cover it and red
		// otherwise, and the date note is overwritten only when the configured note is non-empty.
		foreach (ArmLockMoney alm in Global.getInstance().ArmLockMoneyList)
		{
			if (alm.ID == Id)
			{
				if (alm.Money <= Global.getInstance().RoleData.Money)
					m_ulUnlockMoney.text = "解锁需要" + Global.SetStrColor(Global.UlColor.Green, alm.Money + string.Empty) + "金币";
				else
					m_ulUnlockMoney.text = "解锁需要" + Global.SetStrColor(Global.UlColor.Red, alm.Money + string.Empty) + "金币";
				m_CurLockMoney = alm.Money;
				m_CurLockArmId = alm.ID;

				if (SettingConf.ArmLockDateNote != string.Empty)
				{
					m_ulUnlockDateNote.text = SettingConf.ArmLockDateNote;
				}
			}
		}
	}

	public void UnLock()
	{
		UIButton bu = UIButton.current;

		// Coins are compared with the price stored by the last ShowLock; with enough coins a
		// confirmation opens whose OK callback is SendUnlock, otherwise a top-up notice opens with
		// no callback.
		if (Global.getInstance().RoleData.Money >= m_CurLockMoney)
		{
			CommConfirmDlg ccd = Global.ShowCommConfirm(gameObject, "解锁?", string.Empty);
			ccd.OnOKCallBack = SendUnlock;
		}
		else
		{
			CommConfirmDlg ccd2 = Global.ShowCommConfirm(gameObject, "金币不足.请充值", string.Empty);
		}
	}

	private void SendUnlock()
	{
		Debug.LogWarning("SendUnlock");
		ServerMng.Send.buyArm(m_CurLockArmId);
	}

	public void DisableBgBoxcolider()
	{
		m_bcNotebg.enabled = false;
	}
}

/// <summary>
/// Pairs an unlock price with an arm ID; the constructor takes the price first.
/// </summary>
public class ArmLockMoney
{
	public int Money;
	public int ID;

	public ArmLockMoney(int money, int id)
	{
		Money = money;
		ID = id;
	}
}
