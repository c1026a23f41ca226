/*
 * Holds short string keys for in-game commands, plus GameInfo, which collects a player's stats,
 * equipment, map and room time, along with lists of users, nodes and items for starting a match.
 */
using com.obsarix.proto;
using System.Collections.Generic;

namespace com.nz.sfs
{
	public class GS
	{
		/// <summary>
		/// These keys are static fields, not const, so they can be reassigned while the program
		/// runs.
		/// </summary>
		public static string CMD_POS = "P";//{'U':'username','X':'x','Y':'y','A':'actionType','D':'direction'}
		public static string CMD_ACTION="A";//{'U':'username','X':'x','Y':'y','A':'actionType','D':'direction','T':'time'}
		public static string CMD_DEAD="D";//{'U':'username','X':'x','Y':'y','E':'id' , 'W':'w', 'H':'h'}
		/// <summary>
		/// Not the same as MsgType.CMD_INIT: that one is the byte 50, and this one is the string
		/// key "I".
		/// </summary>
		public static string CMD_INIT="I";//{'X':'x','Y':'y','A':'actionType','D':'direction'}
		public static string CMD_READY="R";//{'U':'username'}
		public static string CMD_BOMB="B";//{'X':'x','Y':'y'}
		public static string CMD_MSG="M";//聊天内容
		public static string CMD_JOINROOM="J";//加入房间
		public static string CMD_USERENTER="E";//服务器刚刚连接，告诉房间里游戏中的用户
		//使用道具
		public static string CMD_USEDAOJU="U";
		//发送游戏和随机数种子
		public static string CMD_GAME="G";
		public static string CMD_STARTGAME="S";//开始游戏

		public static string CMD_TEST="T";
		//杀死虚影
		public static string CMD_KILLBOMB="K";
		/// <summary>
		/// The only two-letter key here, and it is still different from CMD_KILLBOMB's "K".
		/// </summary>
		public static string CMD_KILLUSER="KU";

	}
	public class GameInfo{
		public int uid;
		public string name;
		public int arm;
		public int mainUserTeam;
		public int pos;
		public int speed;
		public int bnum;
		public int capnum;
		public int pow;

		public int sex;	
		//get random seed
		public string mapID;
		public long roomTime;
		public int nodeNum;
		//z装备
		public int equip1;
		public int equip2;
		public int equip3;
		public List<UserInfo> users;
		public List<NodeInfo> nodes;
		public List<ItemInfo> daojus;
		public int fightlife;
	}
}
