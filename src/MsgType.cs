/// <summary>
/// Gives each message kind its own byte code. These are compile-time constants, so their values are
/// copied into the code that uses them, and changing one means rebuilding that code too. Codes run
/// from 0 to 64 and no two are the same. Since byte holds only 0 to 255, that ceiling limits new
/// codes.
/// </summary>
public class MsgType {
    public const byte ERROR = 0;
    public const byte LOGIN = 1;
    public const byte LOGIN_ERROR = 2;
    public const byte CONNECTION = 3;
    public const byte CONNECTION_LOST = 4;
    public const byte ROOM_JOIN_ERROR = 5;
    public const byte ROOM_JOIN = 6;
    public const byte USER_ENTER_ROOM = 7;
    public const byte USER_EXIT_ROOM = 8;
    public const byte EXTENSION_RESPONSE = 9;
    public const byte OBJECT_MESSAGE = 10;

    /// <summary>
    /// Codes 11 to 41 follow without gaps. ProtoType in GameSetting.cs uses some of the same names
    /// with other numbers (GET_SERVER is 2 there and 11 here), so a code from one table must not be
    /// read against the other.
    /// </summary>
    public const byte GET_SERVER = 11;
    public const byte GET_DAOJU = 12;
    public const byte SET_DAOJU = 13;
    public const byte BUY_DAOJU = 14;
    public const byte GET_ROLE = 15;
    public const byte SET_EQUIP = 16;
    public const byte SET_ARM = 17;
    public const byte GET_EQUIP = 18;
    public const byte GET_FRIENDS = 19;
    public const byte ADD_FRIEND = 20;
    public const byte DEL_FRIEND = 21;
    public const byte FIND_FRIEND = 22;

    public const byte GET_TEAMS = 23;
    public const byte GET_TEAMINFO = 24;
    public const byte FIND_TEAM = 25;
    public const byte CREATE_TEAM = 26;
    public const byte QUIT_TEAM = 27;
    public const byte GET_TEAMUSER = 28;
    public const byte REMOVE_TEAM = 29;
    public const byte KICK_TEAMUSER = 30;
    public const byte JOIN_TEAM = 31;

    public const byte BASE_INFO = 32;
    public const byte GET_USERRANK = 33;

    public const byte GET_LEVEL = 34;
    public const byte GETSHOPITEMLIST = 35;
    public const byte GETUSERMONEY = 36;
    public const byte SENDROOMINFO = 37;
    public const byte CHECKORDER = 38;

    public const byte JIESHUOARM = 39;
    public const byte USERSHAREAWARD = 40;
    public const byte PVPOPENFLAG = 41;

    /// <summary>
    /// The numbers jump from 41 to 50, and 52 to 54 and 57 to 59 are unused, so a new code can go
    /// in a gap without changing any existing value.
    /// </summary>
    public const byte CMD_INIT = 50;
    public const byte CMD_MSG = 51;
    public const byte NOTREADY = 55;
    public const byte CMD_STARTGAME = 56;
    public const byte SPEED = 60;
    public const byte GETUSERGAMEINFO = 61;//获取开始游戏必须的信息
    public const byte USEDAOJU = 62;
    public const byte GETUSERLUCKYDRAW_PVE = 63;
    public const byte GETUSERLUCKYDRAW_PVP = 64;
    public MsgType() {}
}
