/*
 * Holds the player's team record and works out whether the player owns the team, is a member, or
 * has none.
 */
using UnityEngine;

public class TeamData
{
	public enum State
	{
		NorMember,
		Owner,
		None
	}

	private int m_ID = -1;
	public int ID { 
		// Reading ID before IsInit holds logs an error and returns -1 instead of the stored value.
		get { if (IsInit()) { return m_ID; } else { Debug.LogError("can't use until init"); return -1; } } 
		set { m_ID = value; }
	}
	public string Name = string.Empty;
	public int MemberNum = -1;
	public int CreatorID = -1;
	public int Pic = -1;
	public int Score = -1;

	/// <summary>
	/// A team counts as set up only when it has a name and a positive ID.
	/// </summary>
	public bool IsInit()
	{
		return Name != string.Empty && m_ID > 0;
	}

	public State GetTeamState()
	{
		// Ownership is judged by comparing CreatorID with the player's id.
		if (m_ID > 0)
		{
			// GetTeamState reads m_ID directly, so no name is needed here; the player's ID comes
			// from the global RoleData.
			if (CreatorID == Global.getInstance().RoleData.ID)
				return State.Owner;
			else
				return State.NorMember;
		}
		return State.None;
	}

	public static string GetSignPic()
	{
		return string.Empty;
	}

}
