/*
 * Plays a gift-box reveal and then shows the rewards in AdventureDetailGift. Show stores the
 * rewards and, if any is present, shows the box. After 3 seconds ShowGift runs by itself, unless
 * OnGiftClick has already started it. ShowGift turns on the glow and swaps the box for the detail
 * panel after 0.5 seconds. Three seconds later it raises GiftEffDone and destroys this object.
 */
using UnityEngine;
using System.Collections;

public class AdventureGift : MonoBehaviour
{
    public GameObject m_goGift;
    TweenPosition m_tpGift0;
    TweenPosition m_tpGift1;
    public GameObject m_goGiftLight;
    public AdventureDetailGift m_AdventureDetailGift;
    public delegate void GiftEffDoneDelegate();
    public GiftEffDoneDelegate GiftEffDone;

    public static long Gift = 0;

    void Awake()
    {
        m_goGift.SetActive(false);

        // Glow tween values are reset to transparent and zero scale before the glow is hidden.
        m_goGiftLight.GetComponent<TweenAlpha>().alpha = 0f;
        m_goGiftLight.GetComponent<TweenScale>().scale = Vector3.zero;
        m_goGiftLight.SetActive(false);


        gameObject.SetActive(false);
    }

    private IEnumerator ShowByStep()
    {
        m_goGift.SetActive(true);

        yield return new WaitForSeconds(3f);

        // A click during the wait has already started ShowGift, so it is not started again here.
        if (IsPressGiftBox == false)
        {
            StartCoroutine(ShowGift());
        }
    }


    private IEnumerator ShowGift()
    {
        m_goGiftLight.SetActive(true);

        yield return new WaitForSeconds(0.5f);

        m_goGift.SetActive(false);

        m_AdventureDetailGift.Show(iCoin, iMatchTicket, iObjID, sObjDesc);

        yield return new WaitForSeconds(3f);

        if (GiftEffDone != null)
        {
            GiftEffDone();
        }

        Destroy(gameObject);
    }

    private bool IsPressGiftBox = false;
    private int iCoin;
    private int iMatchTicket;
    private int iObjID;
    private string sObjDesc = string.Empty;

    public void Show(int iCoin, int iMatchTicket, int iObjID, string sObjDesc)
    {
        gameObject.SetActive(true);

        this.iCoin = iCoin;
        this.iMatchTicket = iMatchTicket;
        this.iObjID = iObjID;
        this.sObjDesc = sObjDesc;

        // With no coins, no tickets and an ID of -1, nothing is started, so GiftEffDone is not
        // raised.
        if (this.iCoin != 0 || this.iMatchTicket != 0 || this.iObjID != -1)
        {
            StartCoroutine(ShowByStep());
        }
    }

    public void OnGiftClick()
    {
        IsPressGiftBox = true;
        StartCoroutine(ShowGift());
    }


}
