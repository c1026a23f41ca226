/*
 * Fills one arm's detail panel from an ArmConfData record and can replay the picture's alpha
 * tween; the picture stays hidden from Awake until the first Reflesh call.
 */
using UnityEngine;

public class ArmBeChoseContainer : MonoBehaviour
{
    public UILabel m_ulInitMaxBoomNum;
    public UILabel m_ulCarryBoomNum;
    public UISprite m_usPic;
    public UILabel m_ulName;
    public UILabel m_ulSpeciel;
    public UILabel m_ulSpeed;

    private TweenAlpha m_taPic;

    void Awake()
    {
        m_taPic = m_usPic.GetComponent<TweenAlpha>();
        m_usPic.enabled = false;
    }
    public void Reflesh(ArmConfData armConfData)
    {
        m_usPic.enabled = true;
        // Shows initial over maximum bombs, e.g. BoomInitNum 3 and BoomMaxNum 6 give 3/6.
        m_ulInitMaxBoomNum.text = armConfData.BoomInitNum + "/" + armConfData.BoomMaxNum;
        m_ulCarryBoomNum.text = armConfData.BoomCarryNum + "";
        m_usPic.spriteName = RoleData.GetPicName(armConfData.Pic, RoleData.PicType.Large);
        m_ulName.text = armConfData.ArmName;
        // Only the first four characters of the description are shown.
        m_ulSpeciel.text = armConfData.Desc.Substring(0, 4);
        m_ulSpeed.text = armConfData.Speed + "";
    }
    public void SetScaleEffect()
    {
        // Reset rewinds the tween so that Play starts it from the beginning each time.
        m_taPic.Reset();
        m_taPic.Play();
    }
}
