/*
 * Property panel of the role setting screen: ShowDone initialises the base dialog, routes drops on
 * its three slots to EqmSet and sends getDaoju.
 */
using UnityEngine;

public class RoleSettingPropDlg : BattleDlg
{
	private void Awake()
	{
	}

	protected override void Start()
	{
	}

	public override void ShowDone()
	{
		base.Init();
		this.m_BattlePropBeChoseContainer.Init();
		for (int i = 0; i < 3; i++)
		{
			this.m_BattlePropBeChoseContainer.ObjItemArr[i].gameObject.GetComponent<DragDropSurface>().OnDragDropSurface = new DragDropSurface.OnDragDropSurfaceDelegate(base.EqmSet);
		}
		ServerMng.Send.getDaoju();
	}
}
