/*
 * Lets an equipped item be dragged with NGUI touch events. Pressing records the touch ID and takes
 * the sticky press; the first drag moves the item under the drag-drop root and lifts its widget
 * depths by 100 so it draws on top; later drags move it by the touch delta. Releasing always calls
 * Drop, which re-parents the item to a container marked with EqmBeChoseDragDropContainer or, when
 * none was hit, puts it back and asks the enclosing RoleSettingDlg to remove the equipment.
 */
using UnityEngine;

public class EqmBeChoseDragDropItem : MonoBehaviour
{
    RoleSettingDlg m_RoleSettingDlg = null;
    Transform mTrans;
    bool mPressed = false;
    int mTouchID;
    bool mIsDragging = false;
    bool mSticky = false;
    Transform mParent;
    UIRoot mRoot;

    void Start()
    {
        // Awake has already set mTrans, because Unity runs Awake before Start.
        mParent = mTrans.parent;
        m_RoleSettingDlg = NGUITools.FindInParents<RoleSettingDlg>(gameObject);
    }

    void UpdateTable()
    {
        UITable table = NGUITools.FindInParents<UITable>(gameObject);
        if (table != null) table.repositionNow = true;
    }

    void Drop()
    {
        Collider col = UICamera.lastHit.collider;
        EqmBeChoseDragDropContainer container = (col != null) ? col.gameObject.GetComponent<EqmBeChoseDragDropContainer>() : null;

        // Is there a valid container?
        if (container != null)
        {
            // Re-parent this item
            mTrans.parent = container.transform;

            // Restore the position as well and zero out the Z, since it's not of interest
            Vector3 pos = mTrans.localPosition;
            pos.z = 0f;
            mTrans.localPosition = pos;

        }
        else
        {
            // A release over anything else, including a press and release with no drag, reaches
            // this branch and removes the equipment.
            mTrans.parent = mParent;
            m_RoleSettingDlg.RemoveEquip(this.gameObject);
        }

        // Undoes the +100 depth lift from OnDrag; OnPress clears mIsDragging only after Drop, so
        // this check still sees the drag.
        if (mIsDragging)
        {
            UIWidget[] widgets = GetComponentsInChildren<UIWidget>();
            for (int i = 0, imax = widgets.Length; i < imax; ++i)
                widgets[i].depth = widgets[i].depth - 100;
        }

        UpdateTable();
        NGUITools.MarkParentAsChanged(gameObject);
    }

    void Awake() { mTrans = transform; }

    void OnDrag(Vector2 delta)
    {
        if (mPressed && (UICamera.currentTouchID == mTouchID) && enabled)
        {
            if (!mIsDragging)
            {
                mIsDragging = true;
                // The parent is recorded again at drag start so Drop returns the item to where it
                // was picked up.
                mParent = mTrans.parent;
                mRoot = NGUITools.FindInParents<UIRoot>(mTrans.gameObject);
                if (DragDropRoot.root != null)
                    mTrans.parent = DragDropRoot.root;

                // Adjust the depth of all widgets within so that they are rendered on top
                Vector3 pos = mTrans.localPosition;
                pos.z = 0f;
                mTrans.localPosition = pos;
                UIWidget[] widgets = GetComponentsInChildren<UIWidget>();
                for (int i = 0, imax = widgets.Length; i < imax; ++i)
                    widgets[i].depth = widgets[i].depth + 100;
                NGUITools.MarkParentAsChanged(gameObject);
            }
            else
            {
                // mRoot is set on the first drag event, so this branch depends on that event
                // having run.
                mTrans.localPosition += (Vector3)delta * mRoot.pixelSizeAdjustment * Camera.mainCamera.orthographicSize;
            }
        }
    }

    void OnPress(bool isPressed)
    {
        if (enabled)
        {
            if (isPressed)
            {
                // A second press while already pressed is ignored, so only the first touch drives
                // the drag.
                if (mPressed) return;
                mPressed = true;
                mTouchID = UICamera.currentTouchID;

                // Make this item sticky so it gets ondrag messages
                if (!UICamera.current.stickyPress)
                {
                    // The sticky press is taken only if no one else holds it, and mSticky
                    // remembers that so release gives back only what this item took.
                    mSticky = true;
                    UICamera.current.stickyPress = true;
                }
            }
            else
            {
                mPressed = false;

                if (mSticky)
                {
                    mSticky = false;
                    UICamera.current.stickyPress = false;
                }
            }

            // This will prevent BoxCollider from getting onHover calls while the item is being dragged
            Collider col = collider;
            if (col != null) col.enabled = !isPressed;

            if (!isPressed) Drop();
            mIsDragging = false;
        }
    }
}
