/*
 * Init clones the hidden template once per emblem, fills each clone and registers its frame sprite
 * under the emblem ID, so SetMultBtnsUISprite can then mark one ID as chosen.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fills a grid with one button per team emblem; the chosen one is marked through MultBtnsUISprite.
/// </summary>
public class TeamSignContainer : MonoBehaviour
{
    public GameObject m_prefabObjItem;
    public UIGrid m_ugParent;
    public MultBtnsUISprite m_MultBtnsUISprite;

    void Awake()
    {
        // Hidden so the template itself never shows in the grid; each clone is switched on after
        // copying.
        m_prefabObjItem.SetActive(false);
    }

    public void Init(List<TeamSignItemData> datas)
    {
        m_MultBtnsUISprite.Clear();
        foreach (TeamSignItemData data in datas)
        {
            GameObject go = NGUITools.AddChild(m_ugParent.gameObject, m_prefabObjItem);
            // ID 5 gives "TeamSign_05", while ID 123 keeps three digits.
            go.name = "TeamSign_" + data.ID.ToString("D2");
            go.SetActive(true);

            TeamSignItem teamSignItem = go.GetComponent<TeamSignItem>();
            teamSignItem.Refresh(data);
            m_MultBtnsUISprite.Add(data.ID, teamSignItem.m_usChoose);
        }
        m_ugParent.repositionNow = true;
    }

    public void SetMultBtnsUISprite(int id)
    {
        m_MultBtnsUISprite.Set(id);
    }
}
