/*
 * Forwards NGUI drop events to an assignable callback, passing the dropped object and this
 * surface's GameObject; nothing happens while no callback is assigned.
 */
using UnityEngine;

public class DragDropSurface : MonoBehaviour {
	private RoleSettingDlg m_RoleSettingDlg;
	public delegate void OnDragDropSurfaceDelegate(GameObject goDragDropItem, GameObject goDragDropSurface);
	public OnDragDropSurfaceDelegate OnDragDropSurface;

	void OnDrop(GameObject go)
	{
		if (OnDragDropSurface != null)
		{
			OnDragDropSurface(go, gameObject);
		}
	}
}
