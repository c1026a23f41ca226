/*
 * Shows one adventure-level button whose sprite and ticket badge follow a state. Awake finds the
 * MatchTicket child and hides it. Start resets the state to Lock, renames the GameObject after
 * Level and adds a DragPanelContents component if none exists. Later state changes come through
 * Refresh, which stores the state and redraws through RefreshBtn.
 */
using UnityEngine;

public class AdventureBtn : MonoBehaviour
{
    public AdventureMng.Level Level;

    private AdventureMng.State m_State;
    public AdventureMng.State State
    {
        get { return m_State; }
    }

    public UISprite m_usBtns;

    private MatchTicket m_MatchTicket;

    void Awake()
    {
        // The button needs a MatchTicket among its children, since RefreshBtn uses it on every
        // call.
        m_MatchTicket = gameObject.GetComponentInChildren<MatchTicket>();
        m_MatchTicket.gameObject.SetActive(false);
    }

    private void RefreshBtn()
    {
        // Hidden first, so only the Lock and unLock states turn it back on; Star1 to Star3 show no
        // ticket.
        m_MatchTicket.gameObject.SetActive(false);
        string sBtns = string.Empty;
        switch (m_State)
        {
            case AdventureMng.State.Lock:
                sBtns = "Lock";
                m_MatchTicket.gameObject.SetActive(true);
                break;
            case AdventureMng.State.unLock:
                sBtns = "unLock";
                m_MatchTicket.gameObject.SetActive(true);
                break;
            case AdventureMng.State.Star1:
                sBtns = "L1";
                break;
            case AdventureMng.State.Star2:
                sBtns = "L2";
                break;
            case AdventureMng.State.Star3:
                sBtns = "L3";
                break;

        }
        // A state outside the five cases leaves the sprite name empty.
        m_usBtns.spriteName = sBtns;
    }

    public void Refresh(AdventureMng.State State)
    {
        m_State = State;
        RefreshBtn();
    }

    void Start()
    {
        // Start runs after Awake, so a Refresh made before Start is replaced by this Lock state.
        Refresh(AdventureMng.State.Lock);

        gameObject.name = Level.ToString();

        DragPanelContents _DPC = gameObject.GetComponent<DragPanelContents>();
        if (_DPC == null)
        {
            _DPC = gameObject.AddComponent<DragPanelContents>();
        }
    }

}
