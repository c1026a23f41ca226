/*
 * Plain data holders for luck gift and level gift entries, each filled entirely by its
 * constructor.
 */
#region ◊⁄¡œ ”Õº
using System;
#endregion

/// <summary>
/// Luck Gift Item Data Structure
/// </summary>
public class LuckGiftItemData
{
    #region --Property-----------------------------
    public int ID;
    public string Name = string.Empty;
    public string Desc = string.Empty;
    public int Num = 0;
    #endregion

    #region --Method-------------------------------
    /// <summary>
    /// Arguments come in the order id, num, name, desc, not the field order, so callers must pass
    /// num second.
    /// </summary>
    public LuckGiftItemData(int id, int num, string name, string desc)
    {
        ID = id;
        Name = name;
        Desc = desc;
        Num = num;
    }
    #endregion
}

/// <summary>
/// Level Gift Item Data Structure
/// </summary>
public class LevelGiftItemData
{
    #region --Property-----------------------------
    public int Level;
    public int Coin;
    public int Item;
    public int Itemnum;
    public int Type;
    #endregion

    #region --Method-------------------------------
    /// <summary>
    /// Level is the fourth argument even though it is the first field; coin comes first.
    /// </summary>
    public LevelGiftItemData(int coin, int item, int itemnum, int level, int type)
    {
        Level = level;
        Coin = coin;
        Item = item;
        Itemnum = itemnum;
        Type = type;
    }
    #endregion
}
