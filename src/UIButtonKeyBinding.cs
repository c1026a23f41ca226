using UnityEngine;

/// <summary>
/// Attaching this script to an object will make it respond to key events as if it was clicked on.
/// How to use: Drop this script into your scene. Set the key code to whatever you want. Set execute type.
/// </summary>
/// UIButtonKeyBinding脚本可以添加到有按键事件的物体。
/// 使用方法:将这个脚本拖入场景中,并设置关键代码。设置为执行器类型。

[AddComponentMenu("Game/UI/Button Key Binding")]
public class UIButtonKeyBinding : MonoBehaviour
{
	public KeyCode keyCode;

	void Update ()
	{
		// Keys are ignored while a text input has focus, so typing does not fire the button.
		if (!UICamera.inputHasFocus && keyCode != KeyCode.None)
		{
			if (Input.GetKeyDown(keyCode)) SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			// Release sends OnPress(false) then OnClick, in the same order as a mouse click.
			// Messages reach only this GameObject, and a missing receiver raises no error.
			if (Input.GetKeyUp(keyCode)) { SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver); SendMessage("OnClick", SendMessageOptions.DontRequireReceiver); }
		}
	}
}
