/*
 * Turns lobby-server frames into events and lobby actions into requests. Receive runs on the base
 * reader thread and reads the command as a decimal MsgType code: LOGIN text becomes an SFSObject,
 * LOGIN_ERROR stays text, a code found in replies is decoded into its protobuf class, and any
 * other code carries null. Requests go out as protobuf bodies under their ProtoType code through
 * the byte overload of Send; login alone goes as raw text. The base Update raises the queued
 * results as MServerEventArgs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using com.obsarix.proto;
using Sfs2X.Entities.Data;

namespace com.nz.sfs
{
	/// <summary>
	/// Client of the main (lobby) server. A request goes out under its ProtoType code, and each reply
	/// is raised as an MServerEventArgs under its MsgType code with the decoded reply class as data.
	/// </summary>
	public class MainServer : ServerConnection
	{
		// MsgType code -> reply class
		static readonly Dictionary<byte, Type> replies = new Dictionary<byte, Type>
		{
			{ MsgType.GET_SERVER, typeof(GetServerResp) },
			{ MsgType.GET_DAOJU, typeof(GetDaojuResp) },
			{ MsgType.SET_DAOJU, typeof(SetDaojuResp) },
			{ MsgType.BUY_DAOJU, typeof(BuyDaojuResp) },
			{ MsgType.GET_ROLE, typeof(RoleInfoResp) },
			{ MsgType.SET_EQUIP, typeof(SetEquipResp) },
			{ MsgType.SET_ARM, typeof(SetRoleArmResp) },
			{ MsgType.GET_EQUIP, typeof(GetEquipResp) },
			{ MsgType.GET_FRIENDS, typeof(GetFriendResp) },
			{ MsgType.ADD_FRIEND, typeof(AddFriendResp) },
			{ MsgType.DEL_FRIEND, typeof(RemoveFriendResp) },
			{ MsgType.FIND_FRIEND, typeof(FindFriendResp) },
			{ MsgType.GET_TEAMS, typeof(GetTeamResq) },
			{ MsgType.GET_TEAMINFO, typeof(GetTeamInfoResp) },
			{ MsgType.FIND_TEAM, typeof(FindTeamResp) },
			{ MsgType.CREATE_TEAM, typeof(CreateTeamResp) },
			{ MsgType.QUIT_TEAM, typeof(ExitTeamResp) },
			{ MsgType.GET_TEAMUSER, typeof(GetTeamUserResp) },
			{ MsgType.REMOVE_TEAM, typeof(RemoveTeamResp) },
			{ MsgType.KICK_TEAMUSER, typeof(KickTeamUserResp) },
			{ MsgType.JOIN_TEAM, typeof(JoinTeamResp) },
			{ MsgType.BASE_INFO, typeof(BaseInfoResp) },
			{ MsgType.GET_USERRANK, typeof(GetUserListResp) },
			{ MsgType.GET_LEVEL, typeof(GetLevelRespMsg) },
			{ MsgType.GETSHOPITEMLIST, typeof(GetShopItemListResp) },
			{ MsgType.GETUSERMONEY, typeof(GetUserMoneyResp) },
			{ MsgType.SENDROOMINFO, typeof(SendGameRoomInfoMsg) },
			{ MsgType.CHECKORDER, typeof(CheckOrderResp) },
			{ MsgType.JIESHUOARM, typeof(BuyArmResp) },
			{ MsgType.USERSHAREAWARD, typeof(UserShareAwardResp) },
			{ MsgType.PVPOPENFLAG, typeof(PvpOpenFlagResp) },
			{ MsgType.SPEED, typeof(SpeedRespMsg) },
			{ MsgType.GETUSERGAMEINFO, typeof(GetGameUserInfoResp) },
			{ MsgType.USEDAOJU, typeof(UseDaojuResp) },
			{ MsgType.GETUSERLUCKYDRAW_PVE, typeof(SetUserLuckyDrawResp) },
			{ MsgType.GETUSERLUCKYDRAW_PVP, typeof(UserLuckDrawPVPResp) },
		};

		public MainServer(string ip, int port) : base(ip, port)
		{
		}

		protected override void Receive(string cmd, byte[] body)
		{
			// Non-numeric or over-255 command text throws; the base read loop turns that into
			// MsgType.CONNECTION_LOST.
			byte code = byte.Parse(cmd);
			if (code == MsgType.LOGIN)
			{
				// body: "uid\naccess_token"
				string[] parts = Encoding.UTF8.GetString(body).Split('\n');
				SFSObject obj = new SFSObject();
				obj.PutUtfString("uid", parts[0]);
				// A body without a newline gives an empty access_token rather than an error;
				// "42\nabc" gives uid "42" and access_token "abc".
				obj.PutUtfString("access_token", parts.Length > 1 ? parts[1] : string.Empty);
				// Set on the reader thread, so isLogin is already true before the main thread
				// raises the event.
				isLogin = true;
				Post(code, obj, "login");
			}
			else if (code == MsgType.LOGIN_ERROR)
			{
				string text = Encoding.UTF8.GetString(body);
				// The error text serves as both the data and the message.
				Post(code, text, text);
			}
			else if (replies.ContainsKey(code))
			{
				// The table picks the reply class, so a GET_ROLE frame becomes a RoleInfoResp and
				// a GET_TEAMS frame a GetTeamResq.
				object data = ProtobufUtility.DeserializeProtobuf(body, replies[code]);
				// SPEED replies also update speed before they are queued, as on the game server.
				if (code == MsgType.SPEED) SpeedReply((SpeedRespMsg)data);
				// The message is the reply class name, such as "RoleInfoResp".
				Post(code, data, replies[code].Name);
			}
			else
			{
				// A code missing from replies is still raised, with null data, so a listener
				// learns only that it arrived.
				Post(code, null, cmd);
			}
		}

		protected override void Raise(byte cmd, object data, string msg)
		{
			EventManager.Instance.Raise(new MServerEventArgs(cmd, data, msg));
		}

		void Send(byte code, object request)
		{
			// A code goes out as its decimal text: 25 becomes the two-character command "25", so
			// the frame's command length byte is 2.
			Send(code.ToString(), request);
		}

		public void login(string name, string token)
		{
			// The only request sent as raw UTF-8 text, "name\ntoken"; its answer comes back as
			// LOGIN or LOGIN_ERROR above.
			Send(ProtoType.LOGIN.ToString(), Encoding.UTF8.GetBytes(name + "\n" + token));
		}

		public void GetBaseInfo()
		{
			// BaseInfoReq's writer emits no known fields, so a new request has an empty body and
			// the frame holds only the length, the command length byte and the command.
			Send(ProtoType.BASE_INFO, new BaseInfoReq());
		}

		public void GetUserRank(int type, int start, int end)
		{
			// The rank window goes as given; start and end are neither checked nor swapped here.
			GetUserListReq req = new GetUserListReq();
			req.type = type;
			req.startNum = start;
			req.endNum = end;
			Send(ProtoType.GET_USERRANK, req);
		}

		public void getServer(int type)
		{
			GetServerReq req = new GetServerReq();
			req.type = type;
			Send(ProtoType.GET_SERVER, req);
		}

		public void getDaoju()
		{
			Send(ProtoType.GET_DAOJU, new GetDaojuReq());
		}

		public void setDaoju(int index, int daoju)
		{
			SetDaojuReq req = new SetDaojuReq();
			req.index = index;
			req.daoju = daoju;
			Send(ProtoType.SET_DAOJU, req);
		}

		public void buyDaoju(int daoju1, int num1, int daoju2, int num2, int daoju3, int num3, int daoju4, int num4)
		{
			// Four item and count pairs go in one request; no slot gets a default, so the caller
			// fills all eight values.
			BuyDaojuReq req = new BuyDaojuReq();
			req.daoju1 = daoju1;
			req.num1 = num1;
			req.daoju2 = daoju2;
			req.num2 = num2;
			req.daoju3 = daoju3;
			req.num3 = num3;
			req.daoju4 = daoju4;
			req.num4 = num4;
			Send(ProtoType.BUY_DAOJU, req);
		}

		public void getRoleInfo(long rid)
		{
			RoleInfoReq req = new RoleInfoReq();
			// rid is a long here, while kickTeamUser takes an int rid.
			req.rid = rid;
			Send(ProtoType.GET_ROLE, req);
		}

		public void setRoleArm(int arm)
		{
			SetRoleArmReq req = new SetRoleArmReq();
			req.arm = arm;
			Send(ProtoType.SET_ARM, req);
		}

		public void getEquip()
		{
			Send(ProtoType.GET_EQUIP, new GetEquipReq());
		}

		public void setEquip(int index, int equip)
		{
			SetEquipReq req = new SetEquipReq();
			req.index = index;
			req.equip = equip;
			Send(ProtoType.SET_EQUIP, req);
		}

		public void getTeams(int start, int end)
		{
			// Team pages use the same start and end window fields as ranks and friends.
			GetTeamReq req = new GetTeamReq();
			req.startNum = start;
			req.endNum = end;
			Send(ProtoType.GET_TEAMS, req);
		}

		public void getTeamInfo(int tid)
		{
			GetTeamInfoReq req = new GetTeamInfoReq();
			req.tid = tid;
			Send(ProtoType.GET_TEAMINFO, req);
		}

		public void findTeam(string name)
		{
			FindTeamReq req = new FindTeamReq();
			req.name = name;
			Send(ProtoType.FIND_TEAM, req);
		}

		public void createTeam(string name, int pic)
		{
			// Name and picture go as given; the CREATE_TEAM reply decodes as CreateTeamResp.
			CreateTeamReq req = new CreateTeamReq();
			req.name = name;
			req.pic = pic;
			Send(ProtoType.CREATE_TEAM, req);
		}

		public void exitTeam()
		{
			// The QUIT_TEAM reply decodes as ExitTeamResp.
			Send(ProtoType.QUIT_TEAM, new ExitTeamReq());
		}

		public void getTeamUser(int tid, int start, int end)
		{
			GetTeamUserReq req = new GetTeamUserReq();
			req.tid = tid;
			req.startNum = start;
			req.endNum = end;
			Send(ProtoType.GET_TEAMUSER, req);
		}

		public void joinTeam(int tid)
		{
			JoinTeamReq req = new JoinTeamReq();
			req.tid = tid;
			Send(ProtoType.JOIN_TEAM, req);
		}

		public void kickTeamUser(int rid)
		{
			KickTeamUserReq req = new KickTeamUserReq();
			req.rid = rid;
			Send(ProtoType.KICK_TEAMUSER, req);
		}

		public void addFriend(int fid)
		{
			AddFriendReq req = new AddFriendReq();
			req.fid = fid;
			// fid is always written as field 1, even at 0; the ADD_FRIEND reply decodes as an
			// AddFriendResp with ErrNO.
			Send(ProtoType.ADD_FRIEND, req);
		}

		public void removeFriend(int fid)
		{
			RemoveFriendReq req = new RemoveFriendReq();
			req.fid = fid;
			Send(ProtoType.DEL_FRIEND, req);
		}

		public void getFriends(long rid, int start, int end)
		{
			GetFriendReq req = new GetFriendReq();
			req.rid = rid;
			req.startNum = start;
			req.endNum = end;
			Send(ProtoType.GET_FRIENDS, req);
		}

		public void findFriend(string name)
		{
			FindFriendReq req = new FindFriendReq();
			req.name = name;
			Send(ProtoType.FIND_FRIEND, req);
		}

		public void SaveTeach(int teach)
		{
			SaveTeachReq req = new SaveTeachReq();
			req.teach = teach;
			Send(ProtoType.SET_TEACH, req);
		}

		public void getLevel()
		{
			Send(ProtoType.GET_LEVEL, new GetLevelReqMsg());
		}

		public void addLevel(int level, int score)
		{
			// AddLevelReqMsg's writer puts both level and score on the wire even when they are 0.
			AddLevelReqMsg req = new AddLevelReqMsg();
			req.level = level;
			req.score = score;
			Send(ProtoType.ADD_LEVEL, req);
		}

		public void GetGameUserInfo()
		{
			Send(ProtoType.GETUSERGAMEINFO, new GetGameUserInfoReq());
		}

		public void UseDaoju(int iid)
		{
			UseDaojuReq req = new UseDaojuReq();
			// The item id goes in field id; the USEDAOJU reply decodes as UseDaojuResp.
			req.id = iid;
			Send(ProtoType.USEDAOJU, req);
		}

		public void getShopItemList()
		{
			Send(ProtoType.GETSHOPITEMLIST, new GetShopItemListReq());
		}

		public void getUserMoney()
		{
			Send(ProtoType.GETUSERMONEY, new GetUserMoneyReq());
		}

		public void clickBuyMoney()
		{
			Send(ProtoType.CLICKBUYMONEY, new ClickBuyButtonReq());
		}

		public void enterFightWait()
		{
			Send(ProtoType.ENTERFIGHTWAIT, new EnterFightWaitReq());
		}

		public void exitFightWait()
		{
			Send(ProtoType.EXITFIGHTWAIT, new ExitFightWaitReq());
		}

		public void sendUserFunInfo(int type, long starttime, long endtime, int state)
		{
			UserFunInfoReq req = new UserFunInfoReq();
			req.type = type;
			req.starttime = starttime;
			req.endtime = endtime;
			req.state = state;
			Send(ProtoType.SETUSERFUNINFO, req);
		}

		public void setUserArea(string name, string area, string phonenum)
		{
			SetUserAreaReq req = new SetUserAreaReq();
			req.name = name;
			req.area = area;
			req.phonenum = phonenum;
			Send(ProtoType.SETUSERAREA, req);
		}

		public void userShareAward(int type)
		{
			UserShareAwardReq req = new UserShareAwardReq();
			req.type = type;
			Send(ProtoType.USERSHAREAWARD, req);
		}

		public void userLuckyDraw()
		{
			// The PVE draw goes out under GETUSERLUCKYDRAWPVE and its GETUSERLUCKYDRAW_PVE reply
			// decodes as SetUserLuckyDrawResp; the PVP draw below pairs the same way with
			// UserLuckDrawPVPResp.
			Send(ProtoType.GETUSERLUCKYDRAWPVE, new SetUserLuckyDrawReq());
		}

		public void userLuckDrawPVP()
		{
			Send(ProtoType.GETUSERLUCKYDRAWPVP, new UserLuckDrawPVPReq());
		}

		public void checkOrder(string order)
		{
			CheckOrderReq req = new CheckOrderReq();
			req.order = order;
			// The order text goes in field order; the CHECKORDER reply decodes as CheckOrderResp.
			Send(ProtoType.CHECKORDER, req);
		}

		public void buyArm(int arm)
		{
			BuyArmReq req = new BuyArmReq();
			req.arm = arm;
			// Goes out under JIESHUOARM, whose reply decodes as BuyArmResp.
			Send(ProtoType.JIESHUOARM, req);
		}

		public void checkPvpTime()
		{
			// The PVPOPENFLAG reply decodes as PvpOpenFlagResp, whose only known field, flag, is
			// field 1.
			Send(ProtoType.PVPOPENFLAG, new PvpOpenFlagReq());
		}
	}
}
