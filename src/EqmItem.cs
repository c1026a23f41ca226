/*
 * Shows one item slot: icon, name, remaining time or a trial label, and a background that marks
 * the slot as filled or empty. Refresh always starts from Reset, so passing null leaves an empty
 * slot with no data. SetValid greys out or restores a filled slot, and SetScale replays the
 * object's scale tween.
 */
using UnityEngine;

public class EqmItem : MonoBehaviour
{
    public UISprite m_usPic;
    public UILabel m_ulName;
    public UISprite m_usBg;
    public UILabel m_ulTimeSpan;
    private TweenScale m_TweenScale;

    public int ItemId = -1;
    public ObjData objData { get { return m_Eqm; } }
    private ObjData m_Eqm;

    void Awake()
    {
        Reset();
    }

    public void Refresh(ObjData objData, bool isGuide = false)
    {
        Reset();
        if (objData != null)
        {
            m_Eqm = objData;
            m_usPic.gameObject.SetActive(true);
            m_ulName.gameObject.SetActive(true);
            // Icon names are built from the item's Pic number; for example, Pic 7 gives
            // prop_icon_7.
            m_usPic.spriteName = "prop_icon_" + m_Eqm.Pic;
            m_usPic.MakePixelPerfect();
            m_ulName.text = m_Eqm.Name;
            // In guide mode a yellow trial label replaces the real remaining time.
            if (!isGuide)
            {
                m_ulTimeSpan.text = ObjItem.GetTimeSpan(objData);
            }
            else
            {
                m_ulTimeSpan.text = Global.SetStrColor(Global.UlColor.Yellow, "试用");
            }
            SetBg(true);
        }
    }

    private void SetBg(bool isValid)
    {
        m_usBg.spriteName = (isValid) ? "ComItemChose_Bg" : "ComItemEmpty_Bg";
    }

    private void SetPicColor(bool isDark)
    {
        m_usPic.color = (isDark) ? Color.gray : Color.white;
    }

    /// <summary>
    /// Unlike SetBg, this also tints the picture and name, so an invalid item looks greyed out.
    /// </summary>
    public void SetValid(bool isValid)
    {
        m_usBg.spriteName = (isValid) ? "ComItemChose_Bg" : "ComItemEmpty_Bg";
        m_usPic.color = (isValid) ? Color.white : Color.gray;
        m_ulName.color = (isValid) ? Color.white : Color.gray;
    }

    public void SetScale()
    {
        // The tween is looked up on each call; without one the call does nothing.
        m_TweenScale = gameObject.GetComponent<TweenScale>();
        if (m_TweenScale != null)
        {
            m_TweenScale.Reset();
            m_TweenScale.Play();
        }
    }

    /// <summary>
    /// Only the picture and name are hidden; the time label keeps its text.
    /// </summary>
    public void Reset()
    {
        m_Eqm = null;
        m_usPic.gameObject.SetActive(false);
        m_ulName.gameObject.SetActive(false);
        SetBg(false);
    }
}
