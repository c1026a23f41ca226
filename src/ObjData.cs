/*
 * Holds item definitions in one lazily created shared ObjConf list and answers lookups by ID.
 * ObjData fields start at -1 or empty as unset values. Get(int) returns the first entry with the
 * ID. Get(int, bool) also requires the entry's equipment flag to match, so an equipment entry and
 * a non-equipment entry may share an ID. GetShopList copies out the entries marked for the shop.
 */
using UnityEngine;
using System.Collections.Generic;

public class ObjData
{
	public int ID = -1;
	public string Name = string.Empty;
	public string Desc = string.Empty;
	public int Pic = -1;
	public int Price = -1;
	public int CoinType = -1;
	public long ETime = -1;
	public bool IsEquip = false;
	public bool IsShop = false;
    public bool IsFigth = false;
    public bool IsTime = false;
    public int Num = 0;
}

public class ObjConf
{
    private string m_sObjConf = string.Empty;
    private List<ObjData> m_ListObjData = new List<ObjData>();
    /// <summary>
    /// Setting this replaces the list used by every lookup.
    /// </summary>
    public List<ObjData> ListObjDataList { get { return m_ListObjData; } set { m_ListObjData = value; } }

    private static ObjConf m_Instant = null;
    public static ObjConf Instant
    {
        get
        {
            if (m_Instant == null)
            {
                // Created on first use; later calls return the same instance.
                m_Instant = new ObjConf();
            }
            return m_Instant;
        }
    }

    public ObjData Get(int iId)
    {
        foreach (ObjData i in m_ListObjData)
        {
            if (i.ID == iId)
                return i;
        }

        return null;

    }

    public void Add(ObjData data)
    {
        m_ListObjData.Add(data);
    }

    public ObjData Get(int iId, bool IsEquip)
    {
        foreach (ObjData i in m_ListObjData)
        {
            if (i.ID == iId)
            {
                if (IsEquip)
                {
                    if (i.IsEquip)
                        return i;
                }
                else
                {
                    if (!i.IsEquip)
                        return i;
                }
            }
        }

        return null;
    }

    public List<ObjData> GetShopList()
    {
        // A new list is built on each call, so changing it does not touch the shared list.
        List<ObjData> dataList = new List<ObjData>();

        foreach (ObjData i in m_ListObjData)
        {
            if (i.IsShop)
                dataList.Add(i);
        }

        return dataList;
    }
 
}
