/// <summary>
/// Holds one team member's display fields, with -1 meaning unset.
/// </summary>
public class SideTeamMemberData
{
    public int ID = -1;
    public string Logo = string.Empty;
    public string Nick = string.Empty;
    public int MilitaryRank = -1;
    public int Rank = -1;
}
