using UnityEngine;

/// <summary>
/// Put this script on an object containing colliders that you want to be draggable via the panel.
/// </summary>

public class DragPanelContents : MonoBehaviour
{
	/// <summary>
	/// Reference to the draggable panel w hose contents this script is supposed to drag.
	/// </summary>

	public DraggablePanel draggablePanel;
    public delegate void DragDelegate(Vector2 delta);

    public DragDelegate Drag;

	void Start ()
	{
		// Falls back to the nearest DraggablePanel among the parents when none is assigned in the
		// inspector.
		if (draggablePanel == null)
		{
			draggablePanel = NGUITools.FindInParents<DraggablePanel>(gameObject);
		}
	}

	void OnPress (bool pressed)
	{
		if (enabled && NGUITools.GetActive(gameObject) && draggablePanel != null)
		{
			draggablePanel.Press(pressed);
		}
	}

	void OnDrag (Vector2 delta)
	{
		// The Drag delegate fires only when a panel exists, after the panel has received the
		// delta.
		if (enabled && NGUITools.GetActive(gameObject) && draggablePanel != null)
		{
			draggablePanel.Drag(delta);
            if (Drag != null)
            {
                Drag(delta);
            }
		}
	}
}
