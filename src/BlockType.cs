/// <summary>
/// Block kinds held in Block.type: 1 is the plain one-hit block (tile type 4), 2 and 3 the harder
/// ones, 4 a roadblock.
/// </summary>
public enum BlockType
{
    NORMAL_ROUND = 1,
}
