using com.obsarix.proto;

namespace com.nz.sfs
{
	/// <summary>
	/// Process-wide static settings; every field is shared by all code in the process, so a write
	/// from one place is seen everywhere.
	/// </summary>
	public class Setting
	{
		/// <summary>
		/// Value is in milliseconds.
		/// </summary>
		public static int roomCreateTime;//ms
		//服务器时间和用户时间的差值
		public static int systemTime;
		//本地时间
		public static int localTime;
		//本地时间和服务器时间的差值
		public static int timeDiff;
		//账号
		public static string username;
		public static string pwd;

				/// <summary>
				/// Address and port pair ending in M; IP_G and PORT_G below form a second pair that
				/// differs only by port.
				/// </summary>
				public static string IP_M = "192.168.1.118";
				public static int PORT_M = 9933;
				public static string IP_G = "192.168.1.118";
				public static int PORT_G = 9943;
		
	}
	//communicate json object
	public class ProtoType{
		//process every order's state
		//server order key
		public static byte LOGIN=1;
		/// <summary>
		/// These request codes are a separate numbering from MsgType, so GET_SERVER is 2 here but
		/// 11 there; never swap one set for the other.
		/// </summary>
		public static byte GET_SERVER =2;
		public static byte GET_DAOJU =3;
		public static byte SET_DAOJU =4;
		public static byte BUY_DAOJU =5;
		//获取user信息
		public static byte GET_ROLE =6;
		/// <summary>
		/// GET_EQUIP is 31, out of sequence, so a new code cannot simply take the next free number
		/// without checking the whole list.
		/// </summary>
		public static byte SET_EQUIP =7;
		public static byte SET_ARM =8;
		//用户身上装备daojus
		public static byte GET_EQUIP=31;
		//获取好友
		public static byte GET_FRIENDS=9;
		//添加好友
		public static byte ADD_FRIEND =10;
		//删除好友 
		public static byte DEL_FRIEND =11;
		//搜索好友
		public static byte FIND_FRIEND=12;

		/****team********/
		public static byte GET_TEAMS =13;
		//get user team
		public static byte GET_TEAMINFO=14;
		public static byte FIND_TEAM=15;
		//create team
		public static byte CREATE_TEAM=16;
		//quit team
		public static byte QUIT_TEAM=17;
		//GET_TEAMUSER
		public static byte GET_TEAMUSER =18;
		public static byte JOIN_TEAM=19;
		public static byte KICK_TEAMUSER =20;
		//获取用户排行
		public static byte GET_USERRANK =21;
		/*教学关卡*/
		public static byte SET_TEACH =22;
		public static byte GET_LEVEL =23;
		public static byte ADD_LEVEL =24;

		//注冊
		public static byte REGISTER=25;

		/*****商店******/
		public static byte GETSHOPITEMLIST=26;
		/// <summary>
		/// The shop codes run 26 to 28, 29 is unused, and BASE_INFO takes 30.
		/// </summary>
		public static byte GETUSERMONEY=27;//获取用户金钱数量
		public static byte CLICKBUYMONEY=28;//点击购买钻石

		//main data
		public static byte BASE_INFO =30;//首个 进入游戏
		public static byte SPEED =40;//设置速度
		public static byte GETUSERGAMEINFO=41;//获取开始游戏必须的信息
		public static byte USEDAOJU=42;
		/// <summary>
		/// Values jump to 40, 50 and 60 in blocks; each value must stay unique, since a byte code
		/// is the only thing telling requests apart.
		/// </summary>
		public static byte ENTERFIGHTWAIT=50;
		public static byte EXITFIGHTWAIT=51;
		public static byte SENDROOMINFO=52;
		//用户区域请求
		public static byte SETUSERAREA=60;
		//pve抽奖
		public static byte GETUSERLUCKYDRAWPVE=61;
		//pvp抽奖
		public static byte GETUSERLUCKYDRAWPVP=62;
		public static byte SETUSERFUNINFO=63;
		public static byte USERSHAREAWARD=64;//用户分享奖励
		public static byte CHECKORDER=65;//验证苹果支付订单
		public static byte JIESHUOARM=66;//购买解说
		public static byte PVPOPENFLAG=67;//用户请求pvp是否开启了
	}
}
