/*
 * Drives a test session through three servers in sequence. Start connects to the login server and
 * logs in. The colon-separated reply to command 3 fills ServerGlobal with the main server address,
 * the token and sometimes a user id; for type "0" it then connects the main server before the
 * login link is dropped. The main server's CONNECTION event sends the main login, and its
 * ROOM_JOIN starts a delayed batch of requests. The game server link follows the same
 * connect-then-login pattern once connectGameServer runs, and both main and game links are closed
 * on application quit.
 */
using UnityEngine;
using com.nz;
using com.obsarix.proto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// Unity calls Start once before the first frame and OnApplicationQuit on exit; everything else
/// runs from the three servers' event callbacks or is a thin wrapper that forwards one request.
/// </summary>
public class ServerTest : MonoBehaviour {

	/// <summary>
	/// Login server host and port; they are passed only to the login call in Start.
	/// </summary>
	private string loginip = "192.168.1.118";
	private int loginport = 6100;
	/// <summary>
	/// Account name for the login request, reused for the main and game logins; login replies of
	/// type 360, dangle or 91 replace it with the returned user id.
	/// </summary>
	private string name = "player0001";
	private string pwd = "PASSWORD_PLACEHOLDER";
	private string logintype = "0";
	/// <summary>
	/// Room name sent with the game server login in loginGameServer.
	/// </summary>
	private string roomName = "room001";
	// Use this for initialization
	void Start ()
	{
		print("链接登录服务器");
		// Initialization, listener registration and login run in this order, so onServerEvent is
		// subscribed before the login request goes out.
		LoginSeverCOM.getInstance().InitServer();
		LoginSeverCOM.getInstance().AddEventListen<ServerEventArgs>(onServerEvent);
		LoginSeverCOM.getInstance().login(name, pwd, loginip, loginport);
	}

	/// <summary>
	/// Handles login server events. Only command 3 reads args.data; connect success and failure
	/// just log, and any other command is ignored.
	/// </summary>
	private void onServerEvent(ServerEventArgs args)
	{
		switch(args.cmd)
		{
		// Command 3 is the login reply, a colon-separated string: field 0 is the login type,
		// fields 1 and 2 are the main server host and port, field 3 is the token, and field 4 is a
		// user id for types 360, dangle and 91.
		case 3:
			string msg = args.data as string;
			// Example: "0:host:6200:t1" splits into four fields, so port parses to 6200 and the
			// token is "t1". "91:host:6200:t1:u7" adds a fifth field and sets both
			// ServerGlobal.userid and name to "u7". A bare "err" needs no further fields, and a
			// non-numeric port makes int.Parse throw before the address is stored.
			string[] msgs = msg.Split(':');
			string type = msgs[0];
			Debug.Log("收到登录信息"+args.data);
			// Only type "0" goes on to connect the main server; the other recognized types stop
			// after storing their fields.
			if(type == "0")
			{
				string ip = msgs[1];
				int port = int.Parse(msgs[2]);
				ServerGlobal.MainServerIP = ip;
				ServerGlobal.MainServerPort = port;
				string token = msgs[3];
				ServerGlobal.token = token;
				// The main server connection is started before this case disconnects the login
				// server at its end.
				connectMainServer();
			}
			else if(type == "360")
			{
				string ip = msgs[1];
				int port = int.Parse(msgs[2]);
				ServerGlobal.MainServerIP = ip;
				ServerGlobal.MainServerPort = port;
				string token = msgs[3];
				ServerGlobal.token = token;
				string userid = msgs[4];
				// The user id goes to ServerGlobal and also replaces name, so any later main or
				// game login from this component uses it.
				ServerGlobal.userid = userid;
				name = ServerGlobal.userid;
			}
			else if(type == "dangle")
			{
				string ip = msgs[1];
				int port = int.Parse(msgs[2]);
				ServerGlobal.MainServerIP = ip;
				ServerGlobal.MainServerPort = port;
				string token = msgs[3];
				ServerGlobal.token = token;
				string userid = msgs[4];
				ServerGlobal.userid = userid;
				name = ServerGlobal.userid;
			}
			else if(type == "91")
			{
				string ip = msgs[1];
				int port = int.Parse(msgs[2]);
				ServerGlobal.MainServerIP = ip;
				ServerGlobal.MainServerPort = port;
				string token = msgs[3];
				ServerGlobal.token = token;
				string userid = msgs[4];
				ServerGlobal.userid = userid;
				name = ServerGlobal.userid;
			}
			else if(type == "err")
			{
				// "err" returns before the disconnect below and leaves the login connection open;
				// an unrecognized type matches no branch but still disconnects.
				return;
			}
			// Reached for types "0", 360, dangle, 91 and any unrecognized type.
			LoginSeverCOM.getInstance().DisConnect();
			break;
		//链接登录服务器成功
		case ServerEventArgs.Event.CONNECT:
			Debug.Log("链接成功");
			break;
		//链接登录服务器失败
		case ServerEventArgs.Event.CONNECT_FAIL:
			Debug.Log("链接失败");
			break;
		}
	}

	/// <summary>
	/// Reads the host and port stored by the login reply, so it has to run after case 3 has set
	/// them. onMainServer is registered right after initialization so it receives CONNECTION and
	/// the replies that follow.
	/// </summary>
	private void connectMainServer()
	{
		print("链接逻辑服务器");
		MainSeverCOM.InitServer (ServerGlobal.MainServerIP, ServerGlobal.MainServerPort);
		MainSeverCOM.getInstance ().AddEventListen<MServerEventArgs> (onMainServer);
	}

	/// <summary>
	/// Same pattern as connectMainServer, but the host and port are fixed in the call rather than
	/// read from ServerGlobal; CONNECTION on this link triggers loginGameServer.
	/// </summary>
	private void connectGameServer()
	{
		print("链接游戏服务器");
		GameServerCOM.InitServer ("192.168.1.118", 9943);
		GameServerCOM.getInstance().AddEventListen<GServerEventArgs>(onGameServer);
	}

	/// <summary>
	/// Started on CMD_STARTGAME; waits one second of game time, which WaitForSeconds scales by
	/// Time.timeScale, then requests game info.
	/// </summary>
	IEnumerator sendTest()
	{
		yield return new WaitForSeconds (1);
		print("获取游戏基础数据");
		getGameInfo();
	}

	private void onGameServer(GServerEventArgs args)
	{
		byte cmd = args.cmd;
		object data = args.data;
		string msg = args.msg;
		// Every game server event prints its msg text before the switch picks a branch from cmd;
		// unmatched commands do nothing more.
		print(msg);
		switch(cmd)
		{
		case MsgType.NOTREADY:
			print("[游戏服NOTREADY] 玩家还未准备");
			break;
		case MsgType.CMD_STARTGAME:
			print("[游戏服CMD_STARTGAME] 游戏准备完成");
			StartCoroutine(sendTest());
			break;
		case MsgType.CONNECTION:
			print("[游戏服CONNECTION] 链接成功");
			// Logs into the game server with the current name, the token from the login reply and
			// roomName.
			loginGameServer (name, ServerGlobal.token, roomName);
			break;
		case MsgType.CONNECTION_LOST:
			print("[游戏服CONNECTION_LOST] 链接失败");
			break;
		case MsgType.ROOM_JOIN:
			print("######################");
			print("[游戏服ROOM_JOIN] 登录房间成功");
			print("[游戏服ROOM_JOIN] Error: " + data);
			break;
		case MsgType.LOGIN:
			print("[游戏服LOGIN] 登录成功");
			break;
		case MsgType.LOGIN_ERROR:
			print("[游戏服LOGIN_ERROR] 登录失败");
			break;
		//初始化游戏信息
		case MsgType.CMD_INIT:
			print("[游戏服CMD_INIT] 收到游戏基础信息");
			// The as cast yields null for any payload that is not a GameInfo, and the next line
			// reads mainUserTeam from it, so CMD_INIT must carry a GameInfo.
			com.nz.sfs.GameInfo gameInfo = data as com.nz.sfs.GameInfo;
			print("[游戏服CMD_INIT] +++++++++++++++++++++++++++++" + gameInfo.mainUserTeam);
			print("[游戏服CMD_INIT] 节点信息");
			print(gameInfo.nodes.Count);
			break;

		case MsgType.CMD_MSG:
			// The same precondition holds for MsgInfo. Its type chooses which payload field is
			// read; for example, type 10 reads userValueData and type 81 reads addQi. A type with
			// no branch prints only the line below and then reaches break.
			MsgInfo msginfo = data as MsgInfo;
			print("[游戏服CMD_MSG] 收到 msginfo......................." + msginfo.type);
			// The codes are not tested in numeric order: 50 to 58 report item uses, 59 to 68
			// report item pickups, and 69, 70, 80, 81 and 82 follow. Each branch tests one
			// distinct value, so reordering them would not change which one runs.
			if(msginfo.type == 13)
			{
				print("[游戏服] 收到玩家开始的位置");
				SetStartPosMsg stmsg = msginfo.startPosMsgData;
			}else if(msginfo.type == 1)
			{
				print("[游戏服] 收到玩家设置位置");
				SetPosMsg setpos = msginfo.posMsgData;
				print("时间:" + setpos.time);
			}else if(msginfo.type == 2)
			{
				print("[游戏服] 收到玩家设置炸弹");
				SetBombMsg setbomb = msginfo.setBombData;
				print("[游戏服] 炸弹爆炸时间:" + setbomb.time);
			}else if(msginfo.type == 3)
			{
				print("[游戏服] 收到玩家设置位置出错");
				ErrorPosMsg err = msginfo.errorPosData;
			}else if(msginfo.type == 4)
			{
				print("[游戏服] 收到玩家设置炸弹出错");
				ErrorBombMsg err = msginfo.errorBombData;
			}else if(msginfo.type == 5)
			{
				print("[游戏服] 收到障碍物销毁");
				DelNodeMsg delnode = msginfo.delNodeData;
			}else if(msginfo.type == 6)
			{
				print("[游戏服] 收到玩家死亡");
				UserDelMsg del = msginfo.userDelData;
			}else if(msginfo.type == 7)
			{
				print("[游戏服] 收到炸弹销毁");
				DelBombMsg del = msginfo.delBombData;
			}else if(msginfo.type == 8)
			{
				print("[游戏服] 收到道具销毁");
				DelDaojuMsg del = msginfo.delDaojuData;
			}else if(msginfo.type == 9)
			{
				print("[游戏服] 收到玩家更改状态");
				UserStateMsg state = msginfo.userStateData;

			}else if(msginfo.type == 10)
			{
				print("[游戏服] 收到玩家更改值");
				UserValueMsg value = msginfo.userValueData;
				// Prints one type and value pair per entry in info; an empty list prints nothing
				// beyond the header line.
				for(int i=0;i<value.info.Count;i++)
				{
					UserValueInfo info = value.info[i];
					print("类型：" + info.type);
					print("值: " + info.value);
				}
			}else if(msginfo.type == 11)
			{
				print("[游戏服] 收到玩家投放道具");
				SetDaojuMsg setd = msginfo.setDaojuData;
			}else if(msginfo.type == 12)
			{
				print("[游戏服] 收到玩家进入");
				UserEnterMsg enterMsg = msginfo.userEnterData;
			}else if(msginfo.type == 17)
			{
				print("[游戏服] 收到玩家离开");
				UserExitMsg exitMsg = msginfo.userExitData;
			}else if(msginfo.type == 18)
			{
				print("[游戏服] 收到游戏结果");
				GameResultMsg result = msginfo.gameResultData;
			}else if(msginfo.type == 59)
			{
				print("[游戏服] 拾到钻头");
				DaojuAddZhuanTouRespMsg add = msginfo.addZhuanTou;
			}else if(msginfo.type == 50)
			{
				print("[游戏服] 收到使用钻头");
				DaojuUseZhuanTouRespMsg use = msginfo.useZhuanTou;
			}else if(msginfo.type == 60)
			{
				print("[游戏服] 拾到保护罩");
				DaojuAddBaohuRespMsg add = msginfo.addBaohu;
			}else if(msginfo.type == 51)
			{
				print("[游戏服] 使用保护罩");
				DaojuUseBaohuRespMsg use = msginfo.useBaohu;
			}else if(msginfo.type == 61)
			{
				print("[游戏服] 拾到路障");
				DaojuAddLuZhangRespMsg add = msginfo.addLuZhuang;
			}else if(msginfo.type == 52)
			{
				print("[游戏服] 使用路障");
				DaojuUseLuZhangRespMsg use = msginfo.useLuZhuang;
			}else if(msginfo.type == 53)
			{
				print("[游戏服] 使用拆弹");
				DaojuUseChaiDanRespMsg usedadan = msginfo.usechaiDan;
			}else if(msginfo.type == 54)
			{
				print("[游戏服] 使用香蕉");
				DaojuUseBananaRespMsg banana = msginfo.useBanana;
			}else if(msginfo.type == 55)
			{
				print("[游戏服] 使用西瓜");
				DaojuUseWatermelonRespMsg s = msginfo.useWatermelon;
			}else if(msginfo.type == 56)
			{
				print("[游戏服] 使用变形");
				DaojuUseBianxingRespMsg useb = msginfo.useBianxing;
			}else if(msginfo.type == 62)
			{
				print("[游戏服] 拾到引爆器");
				DaojuAddYinBaoQiRespMsg add = msginfo.addYinBaoQi;
			}else if(msginfo.type == 57)
			{
				print("[游戏服] 使用引爆器");
				DaojuUseYinBaoQiRespMsg use = msginfo.useYinBaoQi;
			}else if(msginfo.type == 63)
			{
				print("[游戏服] 拾到威力提高");
				DaojuAddPowerRespMsg add = msginfo.addPower;
			}else if(msginfo.type == 64)
			{
				print("[游戏服] 拾到弹跳鞋");
				DaojuAddTanTiaoXieRespMsg add = msginfo.addTanTiaoXie;
			}else if(msginfo.type == 65)
			{
				print("[游戏服] 拾到添加弹量");
				DaojuAddBombNumRespMsg addb = msginfo.addBombNum;
			}else if(msginfo.type == 58)
			{
				print("[游戏服] 使用弹跳鞋");
				DaojuUseTanTiaoXieRespMsg use = msginfo.useTanTiaoXie;
			}else if(msginfo.type == 66)
			{
				print("[游戏服] 拾到飞行鞋");
				DaojuAddFeiXingXieRespMsg add = msginfo.addFeiXingXie;
			}else if(msginfo.type == 67)
			{
				print("[游戏服] 拾到滑轮鞋");
				DaojuAddHuaLunXieRespMsg add = msginfo.addHuaLunXie;
			}else if(msginfo.type == 68)
			{
				print("[游戏服] 拾到机械臂");
				DaojuAddJiXieBiRespMsg add = msginfo.addJiXieBi;
			}else if(msginfo.type == 69)
			{
				print("[游戏服] 保护罩破坏");
				DaojuDelBaohuRespMsg del = msginfo.delBaohu;
			}
			else if(msginfo.type == 70)
			{
				DaojuAddBananaRespMsg ban = msginfo.addBanana;
				print("[游戏服] 踏中香蕉");
			}
			else if(msginfo.type == 80)
			{
				DaojuAddWatermelonRespMsg m = msginfo.addWatermelon;
				print("[游戏服] 踏中西瓜");
			}
			else if(msginfo.type == 81)
			{
				SetQiRespMsg m = msginfo.addQi;
				print("[游戏服] 设置旗子");
				// Flag position and type from the reply are printed as received.
				print(m.pos);
				print(m.type);
			}
			else if(msginfo.type == 82)
			{
				DaojuAddSupplyBagRespMsg addsupplybag = msginfo.addSupplyBag;
				print(addsupplybag.uid);
				print(addsupplybag.capnum);
			}
			break;

		}	
	}

	/// <summary>
	/// Started on the main server's ROOM_JOIN. After one second it sends four requests back to back
	/// without waiting for any reply; the replies arrive later through onMainServer.
	/// </summary>
	IEnumerator sendMainTest()
	{
		yield return new WaitForSeconds (1);
		GetBaseInfo ();
		enterFightWait ();
		// Sends buyArm with arm 1.
		jiearm (1);
		userLuckDrawPVP ();
		print ("xxxxxx");
	}

	/// <summary>
	/// Handles main server events. Like onGameServer, it logs cmd and msg for every event, then
	/// casts data to the reply type for that command.
	/// </summary>
	private void onMainServer(MServerEventArgs args)
	{
		byte cmd = args.cmd;
		object data = args.data;
		string msg = args.msg;
		print(cmd + "|--------------|" + msg);
		switch(cmd)
		{
		case MsgType.CONNECTION:
			print("[主]链接成功");
			// The main login uses the token from the login server reply and the current name,
			// which may already have been replaced by a user id.
			loginMainServer(name,ServerGlobal.token);
			break;
		case MsgType.CONNECTION_LOST:
			break;
		case MsgType.ROOM_JOIN:
			// The test requests in sendMainTest run only after a room join on the main server.
			StartCoroutine (sendMainTest ());
			print("进入房间成功");
			break;

		case MsgType.LOGIN:
			print("[主]登录成功");
			break;

		case MsgType.LOGIN_ERROR:
			break;

		case MsgType.BASE_INFO:
			// Reads args.data directly, which is the same object held in data.
			BaseInfoResp baseinforesp = args.data as BaseInfoResp;
			print (baseinforesp.username);
			print (baseinforesp.money);
			print (baseinforesp.gem);
			break;

		case MsgType.GET_SERVER:
			GetServerResp getserverresp = data as GetServerResp;
			print (getserverresp.servers.Count);
			break;

		case MsgType.GET_DAOJU:
			GetDaojuResp getdaojurs = data as GetDaojuResp;
			print (getdaojurs.num);
			break;

		case MsgType.SET_DAOJU:
			SetDaojuResp setdaojurs = data as SetDaojuResp;
			print (setdaojurs.ErrNO);
			break;

		case MsgType.BUY_DAOJU:
			BuyDaojuResp buydaojurs = data as BuyDaojuResp;
			// Reads items[0], so a BUY_DAOJU reply must hold at least one item; an empty
			// collection makes the index throw.
			print (buydaojurs.items[0].iid);
			print (buydaojurs.items[0].num);
			print (buydaojurs.ErrNO);
			break;

		case MsgType.GET_ROLE:
			RoleInfoResp roleinforesp = data as RoleInfoResp;
			break;

		case MsgType.SET_ARM:
			SetRoleArmResp setrolearmresp = data as SetRoleArmResp;
			break;

		case MsgType.SET_EQUIP:
			SetEquipResp setequipresp = data as SetEquipResp;
			break;

		case MsgType.GET_EQUIP:
			GetEquipResp getequipresp = data as GetEquipResp;
			break;

		case MsgType.GET_FRIENDS:
			GetFriendResp getfriendresp = data as GetFriendResp;
			List<FriendInfo> friendinfo = getfriendresp.users;
			break;

		case MsgType.ADD_FRIEND:
			AddFriendResp addFriend = data as AddFriendResp;
			break;

		case MsgType.DEL_FRIEND:
			RemoveFriendResp removefriendresp = data as RemoveFriendResp;
			break;

		case MsgType.FIND_FRIEND:
			FindFriendResp findfriendresp = data as FindFriendResp;
			print(findfriendresp.users.Count);
			break;

		case MsgType.GET_TEAMS:
			GetTeamResq getteamresq = data as GetTeamResq;
			print (getteamresq.teams.Count);
			break;

		case MsgType.CREATE_TEAM:
			CreateTeamResp createteamresp = data as CreateTeamResp;
			print (createteamresp.ErrNO);
			break;

		case MsgType.QUIT_TEAM:
			ExitTeamResp exitteamresp = data as ExitTeamResp;
			print (exitteamresp.ErrNO);
			break;

		case MsgType.GET_TEAMUSER:
			GetTeamUserResp getteamuserresp= data as GetTeamUserResp;
			print (getteamuserresp.users.Count);
			break;

		case MsgType.REMOVE_TEAM:
			RemoveTeamResp removeteamresp = data as RemoveTeamResp;
			print (removeteamresp.ErrNO);
			break;

		case MsgType.FIND_TEAM:
			FindTeamResp findteamresp = data as FindTeamResp;
			print (findteamresp.teams.Count);
			break;

		case MsgType.GET_TEAMINFO:
			GetTeamInfoResp getteaminforesp = data as GetTeamInfoResp;
			print (getteaminforesp.ErrNO);
			print (getteaminforesp.tname);
			break;

		case MsgType.JOIN_TEAM:
			JoinTeamResp jointeamresp = data as JoinTeamResp;
			print(jointeamresp.ErrNO);
			break;

		case MsgType.KICK_TEAMUSER:
			KickTeamUserResp kickteamuserresp = data as KickTeamUserResp;
			print (kickteamuserresp.ErrNO);
			break;

		case MsgType.GET_LEVEL:
			GetLevelRespMsg getlevelrespmsg = data as GetLevelRespMsg;
			print (getlevelrespmsg.level);
			print (getlevelrespmsg.levels);
			break;

		case MsgType.GET_USERRANK:
			GetUserListResp getuserlistresp = data as GetUserListResp;
			print (getuserlistresp.users.Count);
			print (getuserlistresp.totalNum);
			break;

		//获取用户游戏信息
		case MsgType.GETUSERGAMEINFO:
			GetGameUserInfoResp getgameuserinforesp = data as GetGameUserInfoResp;
			break;

		//使用道具请求返回信息
		case MsgType.USEDAOJU:
			UseDaojuResp usedaojuresp = data as UseDaojuResp;
			break;

		case MsgType.GETSHOPITEMLIST:
			GetShopItemListResp getshopitemlistresp = data as GetShopItemListResp;
			break;

		case MsgType.GETUSERMONEY:
			GetUserMoneyResp getusermoneyresp = data as GetUserMoneyResp;
			print (getusermoneyresp.money);
			break;

		case MsgType.SENDROOMINFO:
			// The room address and name are only printed; nothing here stores them or uses them to
			// connect the game server.
			SendGameRoomInfoMsg sendgameroominfomsg = data as SendGameRoomInfoMsg;
			print ("收到房间信息...");
			print (sendgameroominfomsg.ip);
			print (sendgameroominfomsg.port);
			print (sendgameroominfomsg.roomname);
			break;

		case MsgType.GETUSERLUCKYDRAW_PVE:
			SetUserLuckyDrawResp setuserluckydrawresp = data as SetUserLuckyDrawResp;
			print (setuserluckydrawresp.iid);
			break;

		case MsgType.GETUSERLUCKYDRAW_PVP:
			UserLuckDrawPVPResp userluckdrawpvpresp = data as UserLuckDrawPVPResp;
			print (userluckdrawpvpresp.iid);
			break;

		case MsgType.CHECKORDER:
			CheckOrderResp checkorderresp = data as CheckOrderResp;
			print (checkorderresp.errno);
			print (checkorderresp.money);
			break;
		case MsgType.USERSHAREAWARD:
			UserShareAwardResp userShareawardresp = data as UserShareAwardResp;
			print (userShareawardresp.money);
			break;
		case MsgType.PVPOPENFLAG:
			PvpOpenFlagResp pvpOpenFlagresp = data as PvpOpenFlagResp;
			print (pvpOpenFlagresp.flag);
			break;
		}
	}

	/// <summary>
	/// This and the main server wrappers below send over MainSeverCOM.getInstance().server, the
	/// connection that connectMainServer initializes; their replies return through onMainServer.
	/// </summary>
	private void loginMainServer(string name,string token)
	{
		MainSeverCOM.getInstance ().server.login (name, token);
	}

	private void checkPvpTime()
	{
		MainSeverCOM.getInstance ().server.checkPvpTime ();
	}

	private void checkOrder(string order)
	{
		MainSeverCOM.getInstance ().server.checkOrder (order);
	}

	private void setUserArea(string name,string area, string phonenum)
	{
		MainSeverCOM.getInstance ().server.setUserArea (name,area, phonenum);
	}

	private void userLuckyDraw()
	{
		MainSeverCOM.getInstance ().server.userLuckyDraw ();
	}

	private void userLuckDrawPVP()
	{
		MainSeverCOM.getInstance ().server.userLuckDrawPVP ();
	}

	private void sendUserFunInfo(int type,long starttime,long endtime,int state)
	{
		MainSeverCOM.getInstance ().server.sendUserFunInfo (type,starttime,endtime,state);
	}

	//解锁炸弹人
	private void jiearm(int arm)
	{
		// Unlocking an arm is sent as a buyArm request.
		MainSeverCOM.getInstance ().server.buyArm (arm);
	}

	private void userShareAward(int type)
	{
		MainSeverCOM.getInstance ().server.userShareAward (type);
	}

	private void GetBaseInfo()
	{
		MainSeverCOM.getInstance ().server.GetBaseInfo ();
	}

	private void GetUserRank(int type,int startindex,int endindex)
	{
		MainSeverCOM.getInstance ().server.GetUserRank (type, startindex, endindex);
	}

	public void getServer()
	{
		// Always requests with argument 1; callers cannot choose it.
		MainSeverCOM.getInstance ().server.getServer (1);
	}

	public void getDaoju()
	{
		MainSeverCOM.getInstance ().server.getDaoju ();
	}

	public void setDaoju(int index,int daoju)
	{
		MainSeverCOM.getInstance ().server.setDaoju (index,daoju);
	}

	public void buyDaoju(int daoju1, int num1, int daoju2, int num2, int daoju3, int num3, int daoju4, int num4)
	{
		MainSeverCOM.getInstance ().server.buyDaoju (daoju1, num1, daoju2, num2, daoju3, num3, daoju4, num4);
	}

	public void getRoleInfo()
	{
		// Role info is always requested with the fixed id 1L.
		MainSeverCOM.getInstance ().server.getRoleInfo (1L);
	}

	public void setRoleArm(int arm)
	{
		MainSeverCOM.getInstance ().server.setRoleArm (arm);
	}

	public void getEquip()
	{
		MainSeverCOM.getInstance ().server.getEquip ();
	}

	public void setEquip(int index, int equipid)
	{
		MainSeverCOM.getInstance ().server.setEquip (index, equipid);
	}

	public void getTeams(int startnum, int endnum)
	{
		MainSeverCOM.getInstance ().server.getTeams (startnum, endnum);
	}

	public void getTeamInfo(int tid)
	{
		MainSeverCOM.getInstance ().server.getTeamInfo (tid);
	}

	public void createTeam(string name,int pic)
	{
		MainSeverCOM.getInstance ().server.createTeam (name, pic);
	}

	public void exitTeam()
	{
		MainSeverCOM.getInstance ().server.exitTeam ();
	}

	public void getTeamUser(int tid, int startNum, int endNum)
	{
		MainSeverCOM.getInstance ().server.getTeamUser (tid, startNum, endNum);
	}

	public void getTeamUsers(int tid, int startNum, int endNum)
	{
		// Forwards to the same server.getTeamUser call as getTeamUser, with identical arguments.
		MainSeverCOM.getInstance ().server.getTeamUser (tid,startNum, endNum);
	}

	public void findTeam(string name)
	{
		MainSeverCOM.getInstance ().server.findTeam (name);
	}

	public void addFriend(int fid)
	{
		MainSeverCOM.getInstance ().server.addFriend (fid);
	}

	public void removeFriend(int fid)
	{
		MainSeverCOM.getInstance ().server.removeFriend (fid);
	}

	public void getFriends(long rid, int startNum, int endNum)
	{
		print ("获取好友列表...");
		MainSeverCOM.getInstance ().server.getFriends (rid, startNum, endNum);
	}

	public void findFriend(string name)
	{
		MainSeverCOM.getInstance ().server.findFriend (name);
	}

	public void joinTeam(int tid)
	{
		MainSeverCOM.getInstance ().server.joinTeam (tid);
	}

	public void kickTeamUser(int rid)
	{
		MainSeverCOM.getInstance().server.kickTeamUser (rid);
	}

	public void setTeach(int teach)
	{
		// Forwards teach to server.SaveTeach.
		MainSeverCOM.getInstance().server.SaveTeach (teach);
	}

	//获取关卡
	public void getLevel()
	{
		MainSeverCOM.getInstance().server.getLevel();
	}

	//添加关卡
	public void FinishLevel(int level, int score)
	{
		// Sends level and score through server.addLevel.
		MainSeverCOM.getInstance().server.addLevel(level, score);
	}

	//获取用户游戏基础信息
	public void getUserGameInfo()
	{
		MainSeverCOM.getInstance().server.GetGameUserInfo();
	}

	//使用道具
	public void useDaoju(int iid)
	{
		MainSeverCOM.getInstance().server.UseDaoju(iid);
	}

	//获取商城物品信息
	public void getShopItemList()
	{
		MainSeverCOM.getInstance().server.getShopItemList();
	}

	//获取玩家金钱信息
	public void getUserMoney()
	{
		MainSeverCOM.getInstance().server.getUserMoney();
	}

	public void clickBuyMoney()
	{
		MainSeverCOM.getInstance().server.clickBuyMoney();
	}

	public void enterFightWait()
	{
		MainSeverCOM.getInstance().server.enterFightWait();
	}

	public void exitFightWait()
	{
		MainSeverCOM.getInstance().server.exitFightWait();
	}

	private void loginGameServer(string name, string token, string roomName)
	{
		// Called from the game server CONNECTION branch. This and the game wrappers below go
		// through GameServerCOM.getInstance().server, the connection that connectGameServer
		// initializes.
		GameServerCOM.getInstance().server.login(name, token, roomName);
	}

	private void getGameInfo()
	{
		GameServerCOM.getInstance().server.getGameInfo();
	}
	//设置玩家位置
	private void setUserPos(int pos,long time)
	{
		print("设置玩家位置");
		// The third argument to setUserPos is fixed at 1.
		GameServerCOM.getInstance().server.setUserPos(pos, time,1);
	}

	//设置玩家炸弹
	private void setUserBomb(int pos)
	{
		print("设置玩家炸弹");
		GameServerCOM.getInstance().server.setBomb(pos);
	}

	//玩家炸弹爆炸
	private void killUserBomb(int pos)
	{
		print("玩家炸弹爆炸");
		GameServerCOM.getInstance().server.killBomb(pos);
	}

	private void killUser()
	{
		GameServerCOM.getInstance().server.killUser();
	}

	private void useSupplyBag(int pos)
	{
		GameServerCOM.getInstance().server.useSupplyBag(pos);
	}

	//使用钻头
	public void useZhuanTou(int pos, long time)
	{
		GameServerCOM.getInstance().server.useZhuanTou(pos, time);
	}

	//使用保护罩
	public void useBaohu(long time)
	{
		GameServerCOM.getInstance().server.useBaohu(time);
	}

	//使用路障
	public void useLuZhuang(int pos, long time)
	{
		GameServerCOM.getInstance().server.useLuZhuang(pos, time);
	}

	//使用拆弹
	public void useChaiDan(int pos, long time)
	{
		GameServerCOM.getInstance().server.useChaiDan(pos, time);
	}

	//使用香蕉
	public void useBanana(int pos, long time)
	{
		GameServerCOM.getInstance().server.useBanana(pos, time);
	}

	//使用西瓜
	public void useWatermelon(int pos, int time)
	{
		GameServerCOM.getInstance().server.useWatermelon(pos, time);
	}

	//使用变形
	public void useBianxing(int uid)
	{
		GameServerCOM.getInstance().server.useBianxing(uid);
	}
	
	//使用引爆器
	public void useYinBaoQi(int pos, long time)
	{
		GameServerCOM.getInstance().server.useYinBaoQi(pos, time);
	}

	//使用弹跳鞋
	public void useTanTiaoXie(int pos, long time)
	{
		GameServerCOM.getInstance().server.useTanTiaoXie(pos, time);
	}

	private void exitGameServer()
	{
		// Closes the game server connection through its singleton.
		GameServerCOM.getInstance().quit();
	}

	private void exitMainServer()
	{
		MainSeverCOM.getInstance().quit();
	}

	private void OnApplicationQuit()
	{
		// The main connection is closed before the game connection.
		exitMainServer();
		exitGameServer();
	}
}
