/*
 * Shows a panel listing up to three rewards: coins, match tickets and a tool. Awake hides the
 * panel and clears the labels. Show reactivates it and hides the items that are absent. It then
 * recentres the grid, loads the tool icon from ObjConf and scales it to a fixed width before
 * filling the labels.
 */
using UnityEngine;

public class AdventureDetailGift : MonoBehaviour
{    
    public UILabel m_ulCoin;
    public UILabel m_ulMatchTicket;
    public UILabel m_ulTool;
    public UILabel m_ulNote;
    public GameObject m_goCoin;
    public GameObject m_goMatchTicket;
    public GameObject m_goTool;


    public UISprite m_usTool;

    private UIGrid m_UIGrid;

    /// <summary>
    /// Target icon width in pixels; the height is derived from it to keep the sprite's aspect
    /// ratio.
    /// </summary>
    private float m_fWidth = 60;

    void Awake()
    {
        m_UIGrid = gameObject.GetComponentInChildren<UIGrid>();

        gameObject.SetActive(false);

        m_ulCoin.text = string.Empty;
        m_ulMatchTicket.text = string.Empty;
        m_ulTool.text = string.Empty;
    }

    public void SetNote(string sNote)
    {
        m_ulNote.text = sNote;
    }

    public void Show(int iCoin, int iMatchTicket, int iID, string sToolDesc)
    {
        gameObject.SetActive(true);

        // The fade tween restarts from fully transparent on each Show.
        gameObject.GetComponent<TweenAlpha>().alpha = 0f;

        // Counts visible items; a zero coin or ticket amount, or an ID of -1, marks that item
        // absent.
        int iCount = 3;

        m_goCoin.SetActive(true);
        m_goMatchTicket.SetActive(true);
        m_goTool.SetActive(true);

        if (iCoin == 0)
        {
            // All items were reactivated above, so only absent ones are hidden here.
            m_goCoin.SetActive(false);
            iCount--;
        }

        if (iMatchTicket == 0)
        {
            m_goMatchTicket.SetActive(false);
            iCount--;
        }

        if (iID == -1)
        {
            m_goTool.SetActive(false);
            iCount--;
        }

        if (m_UIGrid != null)
        {
            m_UIGrid.repositionNow = true;
            // Shifts the grid left by half its span so the visible items sit centred: with
            // cellWidth 100, three items give an offset of -100 and one item gives 0.
            m_UIGrid.transform.localPosition = new Vector3(-1 * m_UIGrid.cellWidth * (iCount - 1) / 2, 0, 0);
        }




        // When no data is found, the tool sprite and tool label keep their previous values.
        ObjData _ObjData = ObjConf.Instant.Get(iID);
        if (_ObjData != null)
        {
            m_usTool.spriteName = "prop_icon_" + _ObjData.Pic;
            m_usTool.MakePixelPerfect();
        }

        // Keeps the aspect ratio after MakePixelPerfect: a 120x80 sprite becomes 60 wide and 60 /
        // 120 * 80 = 40 high.
        float fScale = m_fWidth / m_usTool.width * m_usTool.height;
        m_usTool.height = (int)fScale; 
        m_usTool.width = (int)m_fWidth;


        // Labels are fixed text around each count and are filled even for hidden items.
        m_ulCoin.text = "金币" + iCoin + "个";
        m_ulMatchTicket.text = "参赛卷" + iMatchTicket + "张";
        if (_ObjData != null)
        {
            m_ulTool.text = _ObjData.Name + sToolDesc;    
        }
        

        
    }


    
    



}
