// Stand-in for the NGUI plug-in's controls (not NGUI): buttons, input, toggle, progress bar,
// slider, scroll bar and popup list. Their OnClick handlers run when an OnClick message arrives
// (sent by whoever drives input); their EventDelegate lists run with the static current set.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : UIWidgetContainer
{
    public GameObject tweenTarget;

    protected Color mColor = Color.white;
    protected bool mStarted;

    // The colour of the target widget when the button is enabled (read from it at first use).
    public Color defaultColor
    {
        get { Init(); return mColor; }
        set { Init(); mColor = value; }
    }

    protected void Init()
    {
        if (mStarted) return;
        mStarted = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        UIWidget w = tweenTarget.GetComponent<UIWidget>();
        if (w != null) mColor = w.color;
    }

    void Start() { Init(); }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public Color disabledColor = Color.grey;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    // A button takes clicks while it is enabled and its collider, if any, is enabled.
    public bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider col = GetComponent<Collider>();
            return col == null || col.enabled;
        }
    }

    // Shows the button's enabled or disabled colour on its target widget (no fade here).
    public void UpdateColor(bool shouldBeEnabled, bool immediate)
    {
        Init();
        UIWidget w = tweenTarget != null ? tweenTarget.GetComponent<UIWidget>() : null;
        if (w != null) w.color = shouldBeEnabled ? mColor : disabledColor;
    }

    void OnClick()
    {
        if (!isEnabled) return;
        UIButton prev = current;
        current = this;
        EventDelegate.Execute(onClick);
        current = prev;
    }
}

public class UIInput : MonoBehaviour
{
    public static UIInput current;

    public UILabel label;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();

    [SerializeField] string mValue = "";
    string mDefaultText;
    bool mInit;

    // The typed text; the label shows it, or the label's first text while it is empty.
    public string value
    {
        get { return mValue; }
        set
        {
            if (!mInit) { mInit = true; if (label != null) mDefaultText = label.text; }
            mValue = value ?? "";
            if (label != null) label.text = mValue.Length == 0 ? mDefaultText : mValue;
        }
    }

    // What the Enter key does in NGUI: runs onSubmit with UIInput.current set.
    public void Submit()
    {
        UIInput prev = current;
        current = this;
        EventDelegate.Execute(onSubmit);
        current = prev;
    }
}

public class UIToggle : UIWidgetContainer
{
    public static UIToggle current;

    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool mIsActive;
    bool mStarted;

    public bool value { get { return mStarted ? mIsActive : startsActive; } set { Set(value); } }

    // As in NGUI, starting the toggle reports its value through onChange once.
    void Start()
    {
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive);
    }

    void OnClick()
    {
        if (enabled) value = !value;
    }

    void Set(bool state)
    {
        if (!mStarted) { startsActive = state; return; }
        if (mIsActive == state) return;
        mIsActive = state;
        UIToggle prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }
}

public class UIProgressBar : UIWidgetContainer
{
    [SerializeField] float mValue = 1f;

    public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider { }

public class UIPopupList : UIWidgetContainer
{
    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] string mSelectedItem;

    // Choosing another item runs onChange with UIPopupList.current set.
    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem == value) return;
            mSelectedItem = value;
            if (value == null) return;
            UIPopupList prev = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = prev;
        }
    }

    // With nothing chosen, the list starts on its first item.
    void Start()
    {
        if (string.IsNullOrEmpty(mSelectedItem) && items.Count > 0) value = items[0];
    }
}
