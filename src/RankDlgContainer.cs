/*
 * Replaces the rows of a ranking list: Init destroys the current RankDlgItem rows, clones the
 * inactive template under the grid once per entry, and shows the no-rank label when the list is
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;

using com.nz;
public class RankDlgContainer : MonoBehaviour
{
    public GameObject m_prefabObjItem;

    public UIGrid m_ugParent;
    public UILabel m_ulNoRank;

    void Awake()
    {
        m_prefabObjItem.SetActive(false);
    }

    //清理List上的物品
    public void Clear()
    {
        // Only active rows are collected, so the inactive template is not destroyed.
        RankDlgItem[] rankDlgItemArray = gameObject.GetComponentsInChildren<RankDlgItem>(false);
        foreach (RankDlgItem rankDlgItemTmp in rankDlgItemArray)
        {
            Destroy(rankDlgItemTmp.gameObject);
        }
    }

    public void Init(List<RankDlgItemData> datas)
    {
        bool bNoRank = true;
        Clear();
        foreach (RankDlgItemData rankDlgItemData in datas)
        {
            GameObject objRankItem = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            // Names use two digits; e.g. position 7 becomes Team_Pos07.
            objRankItem.name = "Team_Pos" + rankDlgItemData.RankPos.ToString("D2");
            objRankItem.SetActive(true);

            RankDlgItem rankDlgItem = objRankItem.GetComponent<RankDlgItem>();
            rankDlgItem.Refresh(rankDlgItemData);
            bNoRank = false;
        }
        m_ulNoRank.enabled = bNoRank;
        m_ugParent.repositionNow = true;
    }
}
