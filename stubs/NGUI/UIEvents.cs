// Stand-in for the NGUI plug-in's UICamera, UIEventListener and UIButtonMessage (not NGUI). No
// raycasting here: whoever drives input sends OnClick/OnPress/OnDrag/OnDrop with SendMessage and
// sets the UICamera statics (current, currentTouchID, lastHit, ...) around them.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static UICamera current;
    public static int currentTouchID = -1;
    public static int touchCount;
    public static RaycastHit lastHit;
    public static Vector2 lastTouchPosition = Vector2.zero;
    public static bool inputHasFocus;

    public bool stickyPress = true;
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }

    // The object's listener, added if it has none.
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UIButtonMessage : MonoBehaviour
{
    public enum Trigger { OnClick, OnPress, OnRelease }

    public GameObject target;
    public string functionName;
    public Trigger trigger = Trigger.OnClick;

    void OnClick() { if (enabled && trigger == Trigger.OnClick) Send(); }

    void OnPress(bool isPressed)
    {
        if (enabled && (isPressed ? trigger == Trigger.OnPress : trigger == Trigger.OnRelease)) Send();
    }

    // Sends functionName to the target (this object when none is set) with this object as argument.
    void Send()
    {
        if (string.IsNullOrEmpty(functionName)) return;
        if (target == null) target = gameObject;
        target.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}
