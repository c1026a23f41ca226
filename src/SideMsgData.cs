/// <summary>
/// Plain data for one chat message; ID and Pic default to -1.
/// </summary>
public class SideMsgData
{
	public int ID = -1;

	public int Pic = -1;

	public string Content = string.Empty;
}
