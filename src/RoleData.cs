/*
 * Holds the player's account data: identity, coins and gems, per-arm unlock flags and times for
 * arms 1 to 5, and the current arm, equipment, props, stats and team records, each created empty.
 * EqmConfData and PropConfData pair an item list with three slot IDs that are -1 when unset.
 * GetPicName turns a picture number into a role icon sprite name.
 */
using UnityEngine;
using com.obsarix.proto;
using System.Collections.Generic;

public class EqmConfData
{
    public List<ObjData> EqmDataList = new List<ObjData>();
    public int Eqm1 = -1;
    public int Eqm2 = -1;
    public int Eqm3 = -1;

}

public class PropConfData
{
    public List<ObjData> PropDataList = new List<ObjData>();
    public int Prop1 = -1;
    public int Prop2 = -1;
    public int Prop3 = -1;

}


public class RoleData
{
    public enum PicType
    {
        Large,
        Middle,
        Small
    }
    public int ID = -1;
    public string NickName = string.Empty;
    public bool Sex = false;
    public string LogoLink = string.Empty;
    public long Money = 0;
    public long Gem = 0;
    public int MacthTicketNum = 0;
    public int Teach = -1;
    /// <summary>
    /// ArmItem treats a value of 0 here as locked for the matching arm ID.
    /// </summary>
    public int Unlock1 = -1;
    public int Unlock2 = -1;
    public int Unlock3 = -1;
    public int Unlock4 = -1;
    public int Unlock5 = -1;

    public int TeamID = -1;

    public ArmConfData ArmData = new ArmConfData();

    public EqmConfData EqmData = new EqmConfData();

    public PropConfData PropData = new PropConfData();

    public RoleInfoData RoleInfData = new RoleInfoData();

    public TeamData TeamData = new TeamData();

	/// <summary>
	/// Remaining unlock times, read by ArmItem as milliseconds when formatting them.
	/// </summary>
	public long UnlockTime1 = -1;
	public long UnlockTime2 = -1;
	public long UnlockTime3 = -1;
	public long UnlockTime4 = -1;
	public long UnlockTime5 = -1;

	public string PublicNote = string.Empty;

    /// <summary>
    /// Example: picture 3 with Small gives role_icon_S_3; a picture of -1 logs an error and returns
    /// an empty string.
    /// </summary>
    public static string GetPicName(int iPic, PicType picType)
    {
        if (iPic != -1)
        {
            switch (picType)
            {
                case PicType.Large:
                    return "role_icon_L_" + iPic;
                case PicType.Middle:
                    return "role_icon_M_" + iPic;
                case PicType.Small:
                    return "role_icon_S_" + iPic;
            }
        }

        Debug.LogError("user Pic err");
        return string.Empty;
    }
}
