/// <summary>
/// Bomb kinds, compared with SetBombMsg.bombType, which is the 1-based arm id (booms[bombType - 1]).
/// Arm 2 carries the detonator, so it is the remote bomb.
/// </summary>
public enum BombType
{
    TYPE_NORMAL = 1,
    TYPE_REMOTE = 2,
    TYPE_AREA = 3,
    TYPE_NIGHT = 4,
    TYPE_ACTIVE = 5,
}
