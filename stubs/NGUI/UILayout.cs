// Stand-in for the NGUI plug-in's UIGrid, UITable and UISpriteAnimation (not NGUI): grid and table
// lay their active children out in cells when started and whenever repositionNow is set; the sprite
// animation has no atlas to step through, so it only restarts on its prefix.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;
    public bool repositionNow = false;

    bool mStarted;

    void Start() { mStarted = true; Reposition(); }

    void Update()
    {
        if (repositionNow) { repositionNow = false; Reposition(); }
    }

    // Children in order, one cell each, rows going down; maxPerLine 0 keeps them in one line.
    public void Reposition()
    {
        if (!mStarted) { repositionNow = true; return; }
        int x = 0, y = 0;
        Transform myTrans = transform;
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (hideInactive && !NGUITools.GetActive(t.gameObject)) continue;
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal ?
                new Vector3(cellWidth * x, -cellHeight * y, z) :
                new Vector3(cellWidth * y, -cellHeight * x, z);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
    }
}

public class UITable : UIWidgetContainer
{
    public int columns = 0;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;
    public bool repositionNow = false;

    bool mStarted;

    void Start() { mStarted = true; Reposition(); }

    void LateUpdate()
    {
        if (repositionNow) { repositionNow = false; Reposition(); }
    }

    // Children in order, left to right, a new row every `columns` children (0: one row). A child's
    // size is that of its largest widget; columns and rows take their largest child.
    public void Reposition()
    {
        if (!mStarted) { repositionNow = true; return; }
        List<Transform> children = new List<Transform>();
        Transform myTrans = transform;
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || NGUITools.GetActive(t.gameObject)) children.Add(t);
        }
        int cols = columns > 0 ? columns : Mathf.Max(1, children.Count);
        float[] colWidth = new float[cols];
        float[] rowHeight = new float[(children.Count + cols - 1) / cols];
        Vector2[] size = new Vector2[children.Count];
        for (int i = 0; i < children.Count; ++i)
        {
            foreach (UIWidget w in children[i].GetComponentsInChildren<UIWidget>())
                size[i] = new Vector2(Mathf.Max(size[i].x, w.width), Mathf.Max(size[i].y, w.height));
            colWidth[i % cols] = Mathf.Max(colWidth[i % cols], size[i].x);
            rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], size[i].y);
        }
        float y = padding.y;
        for (int row = 0; row < rowHeight.Length; ++row)
        {
            float x = padding.x;
            for (int col = 0; col < cols && row * cols + col < children.Count; ++col)
            {
                Transform t = children[row * cols + col];
                t.localPosition = new Vector3(x, -y, t.localPosition.z);
                x += colWidth[col] + padding.x * 2f;
            }
            y += rowHeight[row] + padding.y * 2f;
        }
    }
}

public class UISpriteAnimation : MonoBehaviour
{
    [SerializeField] string mPrefix = "";
    [SerializeField] bool mLoop = true;

    public string namePrefix { get { return mPrefix; } set { mPrefix = value; Reset(); } }
    public bool loop { get { return mLoop; } set { mLoop = value; } }

    // Restarts the animation: its sprite shows the first frame, named by the prefix here.
    public void Reset()
    {
        UISprite sprite = GetComponent<UISprite>();
        if (sprite != null && !string.IsNullOrEmpty(mPrefix)) sprite.spriteName = mPrefix;
    }
}
