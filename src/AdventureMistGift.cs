/*
 * Runs one mystery gift box: it stays hidden until Show, and a click or an outside call starts a
 * timed reveal. The reveal hides the box, fills the detail panel with the reward stored by Set,
 * freezes that panel's tweens, then fires GiftEffDone and destroys the object. Set may be called
 * just after a reveal starts, because both reveal coroutines wait 0.5 s before reading the reward
 * fields; the wait time is read only about 1.5 s in.
 */
#region ◊⁄¡œ ”Õº
using UnityEngine;
using System.Collections;
#endregion

public class AdventureMistGift : MonoBehaviour
{
    #region --Delegate-----------------------------
    public delegate void GiftIsPressDelegate();
    public delegate void GiftEffDoneDelegate();
    #endregion

    #region --Property-----------------------------
    public GameObject m_goGift;
    private TweenPosition m_tpGift0;
    private TweenPosition m_tpGift1;

    public GameObject m_goGiftLight;
    public AdventureDetailGift m_AdventureDetailGift;

    public GiftIsPressDelegate GiftIsPress;
    public GiftEffDoneDelegate GiftEffDone;

    private bool m_IsPressGiftBox;
    private int m_iCoin;
    private int m_iMatchTicket;

    private int m_iObjID = -1;
    private string m_sObjDesc = string.Empty;

    private float m_fWaitTime = 3;
    public float WaitTime { set { m_fWaitTime = value; } }

    public static long Gift = 0;
    #endregion

    #region --Method-------------------------------
    /// <summary>
    /// Starts fully hidden, with the light zeroed in alpha and scale, so nothing shows until Show
    /// is called.
    /// </summary>
    void Awake()
    {
        m_goGift.SetActive(false);

        m_goGiftLight.GetComponent<TweenAlpha>().alpha = 0;
        m_goGiftLight.GetComponent<TweenScale>().scale = Vector3.zero;
        m_goGiftLight.SetActive(false);

        gameObject.SetActive(false);
    }

    public void Show()
    {
        gameObject.SetActive(true);
        m_goGift.SetActive(true);
    }

    public void OnShowGiftAsResult()
    {
        StartCoroutine(ShowGiftAsResult());
    }

    /// <summary>
    /// With the default 3 s wait the sequence lasts 0.5 + 1.0 + 3 = 4.5 s before the callback and
    /// the destroy.
    /// </summary>
    IEnumerator ShowGiftAsResult()
    {
        yield return new WaitForSeconds(0.5f);

        m_goGift.SetActive(false);

        m_AdventureDetailGift.Show(m_iCoin, m_iMatchTicket, m_iObjID, m_sObjDesc);

        yield return new WaitForSeconds(1.0f);

        // Turning off every tweener in the panel stops its show animations where they stand.
        UITweener[] uts = m_AdventureDetailGift.GetComponentsInChildren<UITweener>();
        for (int i = 0; i < uts.Length; i++)
        {
            uts[i].enabled = false;
        }

        yield return new WaitForSeconds(m_fWaitTime);

        if (GiftEffDone != null)
        {
            GiftEffDone();
        }

        Destroy(gameObject);
    }

    public void DisableClick()
    {
        // Only the first collider found under the box is turned off.
        BoxCollider bc = m_goGift.GetComponentInChildren<BoxCollider>();
        if (bc != null)
        {
            bc.enabled = false;
        }
    }

    /// <summary>
    /// Same sequence as ShowGiftAsResult, but it first turns on the light effect for the chosen
    /// box.
    /// </summary>
    IEnumerator ShowChooseGift()
    {
        m_goGiftLight.SetActive(true);

        yield return new WaitForSeconds(0.5f);

        m_goGift.SetActive(false);

        m_AdventureDetailGift.Show(m_iCoin, m_iMatchTicket, m_iObjID, m_sObjDesc);

        yield return new WaitForSeconds(1.0f);

        UITweener[] uts = m_AdventureDetailGift.GetComponentsInChildren<UITweener>();
        for (int i = 0; i < uts.Length; i++)
        {
            uts[i].enabled = false;
        }

        yield return new WaitForSeconds(m_fWaitTime);

        if (GiftEffDone != null)
        {
            GiftEffDone();
        }

        Destroy(gameObject);
    }

    public void Set(int iCoin,  int iMatchTicket, int iObjID, string sObjDesc)
    {
        m_iCoin = iCoin;
        m_iMatchTicket = iMatchTicket;

        m_iObjID = iObjID;
        m_sObjDesc = sObjDesc;
    }

    public void OnGiftClick()
    {
        m_IsPressGiftBox = true;
        // The coroutine starts before GiftIsPress runs, so a handler can still call Set during the
        // first 0.5 s wait.
        StartCoroutine(ShowChooseGift());
        if (GiftIsPress != null)
        {
            GiftIsPress();
        }
    }
    #endregion
}
