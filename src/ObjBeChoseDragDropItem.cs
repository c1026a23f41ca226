/*
 * Lets a widget be dragged by one touch and dropped onto an ObjBeChoseDragDropContainer. OnPress
 * tracks the press, and OnDrag lifts the item to DragDropRoot on the first move and moves it
 * afterwards. On release, Drop parents the item to the container under the pointer, or returns it
 * to its old parent and notifies m_goRecevier. Awake caches the transform that Start and the
 * handlers use.
 */
using UnityEngine;


public class ObjBeChoseDragDropItem : MonoBehaviour
{

    /// <summary>
    /// Receives m_sFunction, with this item as the argument, whenever a release lands on no
    /// container.
    /// </summary>
    public GameObject m_goRecevier;
    public string m_sFunction = string.Empty;

    Transform mTrans;
    /// <summary>
    /// mPressed and mTouchID tie a drag to the touch that started it; other touches are ignored.
    /// </summary>
    bool mPressed = false;
    int mTouchID;
    bool mIsDragging = false;
    /// <summary>
    /// True only when this item turned stickyPress on itself, so only this item turns it off again.
    /// </summary>
    bool mSticky = false;
    Transform mParent;
    UIRoot mRoot;
    void Start()
    {
        mParent = mTrans.parent;
    }
    void UpdateTable( )
    {
        UITable table = NGUITools.FindInParents<UITable>( gameObject );
        if( table != null ) table.repositionNow = true;
    }
    void Drop()
    {
        // Undoes the depth raise from OnDrag. A press released without dragging skips this but
        // still runs the rest of Drop.
        if( mIsDragging )
        {
            UIWidget[] widgets = GetComponentsInChildren<UIWidget>( );
            for( int i = 0; i < widgets.Length; i++ )
            {
                widgets[i].depth -= 100;
            }
        }
        // Is there a droppable container?
        Collider col = UICamera.lastHit.collider;
        // lastHit is the collider under the pointer; this item's collider is off while pressed, so
        // the hit cannot be the item itself.
        ObjBeChoseDragDropContainer container = (col != null) ? col.gameObject.GetComponent<ObjBeChoseDragDropContainer>( ) : null;

        if( container != null )
        {
            // Container found -- parent this object to the container
            mTrans.parent = container.transform;
            Vector3 pos = mTrans.localPosition;
            pos.z = 0f;
            mTrans.localPosition = pos;
        }
        else
        {
            // No valid container under the mouse -- revert the item's parent
            mTrans.parent = mParent;
            if( m_goRecevier != null )
            {
                m_goRecevier.SendMessage( m_sFunction, gameObject, SendMessageOptions.DontRequireReceiver );
            }
        }
        // Flags any UITable above the item to reposition, so its layout reflects the moved child.
        UpdateTable( );

        NGUITools.MarkParentAsChanged( gameObject );
    }
    void Awake()
    {
        mTrans = transform;
    }


    void OnDrag( Vector2 delta )
    {


        if( mPressed && UICamera.currentTouchID == mTouchID && enabled )
        {

            if( !mIsDragging )
            {
                // The first drag event only re-parents the item and raises its depth; movement
                // starts with the next event.
                mIsDragging = true;
                mParent = mTrans.parent;
                mRoot = NGUITools.FindInParents<UIRoot>( gameObject );

                // Re-parent the item
                if( DragDropRoot.root != null )
                    mTrans.parent = DragDropRoot.root;
                Vector3 pos = mTrans.localPosition;
                pos.z = 0f;
                mTrans.localPosition = pos;

                UIWidget[] widgets = GetComponentsInChildren<UIWidget>( );
                for( int i = 0; i < widgets.Length; i++ )
                {
                    widgets[i].depth += 100;
                }

                // Notify the widgets that the parent has changed
                NGUITools.MarkParentAsChanged( gameObject );


            }
            else
            {
                // Converts the drag delta using the root's pixel size adjustment and the main
                // camera's orthographic size.
                mTrans.localPosition += (Vector3)delta * mRoot.pixelSizeAdjustment * Camera.mainCamera.orthographicSize;
            }
        }
    }

    void OnPress( bool isPressed )
    {
        if( enabled )
        {
            if( isPressed )
            {
                if( mPressed )
                    return;

                mPressed = true;
                mTouchID = UICamera.currentTouchID;

                // Takes stickyPress only if it is not already set, so events keep coming to this
                // item while the pointer leaves it.
                if( !UICamera.current.stickyPress )
                {
                    mSticky = true;
                    UICamera.current.stickyPress = true;
                }
            }
            else
            {
                mPressed = false;

                if( mSticky )
                {
                    mSticky = false;
                    UICamera.current.stickyPress = false;
                }
            }

            Collider co = collider;
            // The collider is disabled while pressed so hits register what lies under the item.
            if( co != null ) co.enabled = !isPressed;

            // Drop runs before mIsDragging is cleared, so it can tell a drag from a plain tap.
            if( !isPressed ) Drop( );

            mIsDragging = false;
        }
    }
}
