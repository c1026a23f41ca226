/*
 * Drives a pick-one-of-several gift screen: every child box is shown and wired to one click
 * handler, and the box the player clicks receives the real reward. The other boxes are then
 * revealed with two decoy rewards. Set supplies the real reward and either random or given decoys,
 * and SetFix adds an optional coin-and-ticket reward shown on a separate panel. The screen hides
 * itself when the second decoy finishes its reveal.
 */
#region ◊⁄¡œ ”Õº
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
#endregion

public class AdventureMistGiftContainer : MonoBehaviour
{
    #region --Property-----------------------------
    public UILabel m_ulNote;
    public AdventureDetailGift m_AdventureFixGifts;
    private AdventureMistGift[] m_AdventureMistGifts;

    public AdventureMng.GiftData m_GiftData;
    public AdventureMng.GiftData m_GiftData_Other1;
    public AdventureMng.GiftData m_GiftData_Other2;
    public AdventureMng.GiftData m_GiftFixData;
    private AdventureMistGift m_amfChoose;
    private List<AdventureMistGift> m_AdventureMistTempGifts = new List<AdventureMistGift>();

    private float m_fWaitTime = 2;
    #endregion

    #region --Method-------------------------------
    void Awake()
    {
        // Passing true includes inactive boxes, since each box deactivates itself in its Awake.
        m_AdventureMistGifts = GetComponentsInChildren<AdventureMistGift>(true);
    }

    void Start()
    {
        m_ulNote.gameObject.SetActive(true);

        ShowAllGift();
    }

    public void Show()
    {
        gameObject.SetActive(true);

        m_ulNote.gameObject.SetActive(true);

        ShowAllGift();
    }

    private AdventureMng.GiftData GetRandom()
    {
        AdventureMng.GiftData giftData = new AdventureMng.GiftData();
        // NGUITools.RandomRange includes both ends, so kind is 1, 2 or 3: coins 1 to 10, one match
        // ticket, or an item with ID 1 to 10 and count 1 to 5.
        int iKind = NGUITools.RandomRange(1, 3);
        switch (iKind)
        {
            case 1:
                giftData.Coin = NGUITools.RandomRange(1, 10);
                break;
            case 2:
                giftData.MatchTicket = 1;
                break;
            case 3:
                giftData.ObjID = NGUITools.RandomRange(1, 10);
                giftData.ObjNum = NGUITools.RandomRange(1, 5);
                ObjData data = ObjConf.Instant.Get(giftData.ObjID);
                // The text is the count plus a unit picked by IsTime, e.g. count 3 gives "3周" for
                // a timed item and "3个" otherwise.
                giftData.ObjDesc = string.Empty + giftData.ObjNum + ((data.IsTime ) ? "周" : "个");
                break;
        }
        return giftData;
    }


    public void Set(AdventureMng.GiftData giftData)
    {
        m_GiftData = giftData;
        m_GiftData_Other1 = GetRandom();
        m_GiftData_Other2 = GetRandom();
    }

    public void Set(AdventureMng.GiftData giftData, AdventureMng.GiftData giftData_Other1, AdventureMng.GiftData giftData_Other2)
    {
        m_GiftData = giftData;
        m_GiftData_Other1 = giftData_Other1;
        m_GiftData_Other2 = giftData_Other2;
    }

    public void SetFix(AdventureMng.GiftData giftData)
    {
        m_GiftFixData = giftData;
    }

    public void ShowAllGift()
    {
        for (int i = 0; i < m_AdventureMistGifts.Length; i++)
        {
            m_AdventureMistGifts[i].Show();
            m_AdventureMistGifts[i].GiftIsPress += OnGiftIsPress;
        }
        if (m_GiftFixData != null)
        {
            // Only the coin and ticket of the fixed reward are passed on; its item fields are not
            // used here.
            m_AdventureFixGifts.Show(m_GiftFixData.Coin, m_GiftFixData.MatchTicket, -1, string.Empty);
        }
    }

    void OnGiftIsPress()
    {
        // UIButton.current is the button whose click is being handled, so the box found above it
        // is the one the player pressed; that box always gets the real reward.
        m_amfChoose = NGUITools.FindInParents<AdventureMistGift>(UIButton.current.gameObject);
        m_amfChoose.Set(m_GiftData.Coin, m_GiftData.MatchTicket, m_GiftData.ObjID, m_GiftData.ObjDesc);

        for (int i = 0; i < m_AdventureMistGifts.Length; i++)
        {
            if (m_amfChoose != m_AdventureMistGifts[i])
            {
                m_AdventureMistGifts[i].DisableClick();
            }
        }

        StartCoroutine(ShowOthers());
        m_ulNote.gameObject.SetActive(false);
    }

    IEnumerator ShowOthers()
    {
        m_AdventureMistTempGifts.Clear();

        // Decoys are revealed 2 s after the click; with their wait also set to 2 s, the last one
        // finishes at 2 + 0.5 + 1 + 2 = 5.5 s, after the chosen box's default 4.5 s.
        yield return new WaitForSeconds(m_fWaitTime);

        for (int i = 0; i < m_AdventureMistGifts.Length; i++)
        {
            if (m_amfChoose != m_AdventureMistGifts[i])
            {
                m_AdventureMistGifts[i].OnShowGiftAsResult();
                m_AdventureMistGifts[i].WaitTime = m_fWaitTime;
                m_AdventureMistGifts[i].m_AdventureDetailGift.SetNote(string.Empty);

                m_AdventureMistTempGifts.Add(m_AdventureMistGifts[i]);
            }
        }

        // Assigning rewards after OnShowGiftAsResult still works because each reveal reads them
        // after 0.5 s; indexes 0 and 1 need at least two unchosen boxes.
        m_AdventureMistTempGifts[0].Set(m_GiftData_Other1.Coin, m_GiftData_Other1.MatchTicket, m_GiftData_Other1.ObjID, m_GiftData_Other1.ObjDesc);
        m_AdventureMistTempGifts[1].Set(m_GiftData_Other2.Coin, m_GiftData_Other2.MatchTicket, m_GiftData_Other2.ObjID, m_GiftData_Other2.ObjDesc);
        // Only the second decoy's finish hides the whole screen.
        m_AdventureMistTempGifts[1].GiftEffDone = LastGiftEffDone;
    }

    void LastGiftEffDone()
    {
        gameObject.SetActive(false);
    }
    #endregion
}
