/// <summary>
/// Modes passed to GameFunction.DynamicObjectState and matched with the targetMode of the level's
/// win and lost conditions; an int constant, since the mode is an int.
/// </summary>
public class GameObjectState
{
    /// <summary>
    /// The object is gone: destroyed, taken or killed.
    /// </summary>
    public const int NON = 0;
}
