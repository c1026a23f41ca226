/// <summary>
/// One team emblem to choose from; -1 marks an unset ID or picture.
/// </summary>
public class TeamSignItemData
{
    public int ID = -1;
    /// <summary>
    /// 图片ID
    /// </summary>
    public int Pic = -1;
}
