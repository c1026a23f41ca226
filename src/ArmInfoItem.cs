/*
 * Shows a player's logo and nickname on the role info screen; Reset hides the picture and the
 * nickname, and Refresh turns only the nickname back on.
 */
using UnityEngine;


public class ArmInfoItem : MonoBehaviour
{

    public UISprite m_usPic;
    public UILabel m_Nick;
    public UITexture m_utLogo;

    public int ItemId = -1;


    void Awake()
    {
        Reset();
    }
    public void Refresh(string sNick, string sLogo)
    {
        Reset();
        m_Nick.gameObject.SetActive(true);

        UITextureCus.Init(m_utLogo.gameObject, sLogo);
        StrShowCus.Init(m_Nick.gameObject, sNick, 7, 3, 0.1f, 3);
    }
    public void Reset()
    {
        m_usPic.gameObject.SetActive(false);
        m_Nick.gameObject.SetActive(false);
    }
}
