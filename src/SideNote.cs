/*
 * Shows edge warnings with four labels, one per side, which are hidden at start. SetWarning
 * enables the label for a direction and restarts every tween on it from the beginning. None
 * matches no case and does nothing. ClearWaring hides all four labels again but does not stop
 * their tweens.
 */
using UnityEngine;

public class SideNote : MonoBehaviour {
    public enum Direction { 
        None,
        Top,
        Buttom,
        Left,
        Right
        
    };
	
    public UILabel m_ulTop;
    public UILabel m_ulButtom;
    public UILabel m_ulLeft;
    public UILabel m_ulRight;

    void Start()
    {
        ClearWaring();
    }
    public void SetWarning(Direction dir)
    {
        switch (dir)
        {
            case Direction.Top:
                ShowLabel(m_ulTop);
                break;
            case Direction.Buttom:
                ShowLabel(m_ulButtom);
                break;
            case Direction.Left:
                ShowLabel(m_ulLeft);
                break;
            case Direction.Right:
                ShowLabel(m_ulRight);
                break;
        }
    }

    private void ShowLabel(UILabel ul)
    {
        ul.enabled = true;
        UITweener[] tweeners = ul.GetComponents<UITweener>();
        foreach (UITweener tweener in tweeners)
        {
            // Reset comes before PlayForward so a repeated warning replays from the start.
            tweener.Reset();
            tweener.PlayForward();
        }
    }
    public void ClearWaring()
    {
        m_ulTop.enabled = false;
        m_ulButtom.enabled = false;
        m_ulLeft.enabled = false;
        m_ulRight.enabled = false;

    }
	
}
