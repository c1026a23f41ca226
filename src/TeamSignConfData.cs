/// <summary>
/// Turns an emblem picture number into its sprite name, so 7 gives "LG_7".
/// </summary>
public static class TeamSignConfData
{
    public static string GetPicName(int pic)
    {
        return "LG_" + pic;
    }
}
