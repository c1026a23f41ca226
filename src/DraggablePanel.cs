/*
 * Declares Press and Drag hooks that do nothing unless a subclass overrides them.
 */
using UnityEngine;

public class DraggablePanel : MonoBehaviour
{
	public virtual void Press (bool pressed) {}
	public virtual void Drag (Vector2 delta) {}
}
