/*
 * Shows the player's current arm picture and name from the global RoleData. The sprite stays
 * hidden from Awake until Reflesh fills it in Start, and Reflesh can be called again.
 */
using UnityEngine;
using com.nz;

public class ArmPVEContainer : MonoBehaviour
{
    public UISprite m_usPic;
    public UILabel m_ulName;

    void Awake()
    {
        m_usPic.enabled = false;
    }

    void Start()
    {
        Reflesh();
    }

    public void Reflesh()
    {
        RoleData d = Global.getInstance().RoleData;

        m_usPic.enabled = true;
        m_usPic.spriteName = RoleData.GetPicName(d.ArmData.Pic, RoleData.PicType.Large);
        m_ulName.text = d.ArmData.ArmName;
    }
}
