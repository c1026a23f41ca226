/*
 * Turns game-server frames into events and match actions into requests. Receive runs on the reader
 * thread of ServerConnection and reads the frame command as a decimal MsgType code. Login, room
 * join, game info, message batches and speed replies get decoded data; any other code carries its
 * body as text. Posted events wait in the base queue until Update raises them as GServerEventArgs
 * on the caller's thread. A request made before the connection is up is dropped silently by the
 * base Send, so callers should wait for MsgType.CONNECTION.
 */
using System.Text;
using com.obsarix.proto;

namespace com.nz.sfs
{
	/// <summary>
	/// Client of the game (match) server. Requests go out under the GS command keys; replies are
	/// raised as GServerEventArgs: 1 login, 2 login error, 6 room join (data: the int error code,
	/// 0 = ok), 55 started already, 56 start, 50 the GameInfo, 51 one event per MsgInfo.
	/// </summary>
	public class GameServer : ServerConnection
	{
		public GameServer(string ip, int port) : base(ip, port)
		{
		}

		protected override void Receive(string cmd, byte[] body)
		{
			// A command that is not a number from 0 to 255 throws here, and the base read loop
			// catches that and reports MsgType.CONNECTION_LOST with the exception text.
			byte code = byte.Parse(cmd);
			switch (code)
			{
			case MsgType.LOGIN:
				isLogin = true;
				Post(code, null, "login");
				break;
			case MsgType.ROOM_JOIN:
				string text = Encoding.UTF8.GetString(body);
				// An empty body counts as 0, success; a body of "12" gives 12, and non-numeric
				// text throws like a bad command and ends the connection.
				Post(code, text.Length == 0 ? 0 : int.Parse(text), "room join");
				break;
			case MsgType.CMD_INIT:
				GetGameInfoResp resp = ProtobufUtility.DeserializeProtobuf<GetGameInfoResp>(body);
				// Only msg1 of the reply is used, copied by ToGameInfo into the GameInfo that the
				// event carries.
				Post(code, ToGameInfo(resp.msg1), "game info");
				break;
			case MsgType.CMD_MSG:
				GameMsgResp msgs = ProtobufUtility.DeserializeProtobuf<GameMsgResp>(body);
				// One event per entry, in list order: a batch of three MsgInfo gives three events
				// with the same code, and an empty batch gives none.
				foreach (MsgInfo mi in msgs.msgs) Post(code, mi, "msg " + mi.type);
				break;
			case MsgType.SPEED:
				SpeedRespMsg speedResp = ProtobufUtility.DeserializeProtobuf<SpeedRespMsg>(body);
				// speed is set before the event is queued, so a listener of the SPEED event
				// already reads the new round trip.
				SpeedReply(speedResp);
				Post(code, speedResp, "speed");
				break;
			default:
				Post(code, Encoding.UTF8.GetString(body), cmd);
				break;
			}
		}

		/// <summary>
		/// Copies the reply field by field; team lands in mainUserTeam and roomCreateTime in
		/// roomTime, every other member keeps its name.
		/// </summary>
		static GameInfo ToGameInfo(GameInfo1Msg m)
		{
			GameInfo g = new GameInfo();
			g.uid = m.uid;
			g.name = m.name;
			g.arm = m.arm;
			g.mainUserTeam = m.team;
			g.pos = m.pos;
			g.speed = m.speed;
			g.bnum = m.bnum;
			g.capnum = m.capnum;
			g.pow = m.pow;
			g.sex = m.sex;
			g.mapID = m.mapID;
			g.roomTime = m.roomCreateTime;
			g.nodeNum = m.nodeNum;
			g.equip1 = m.equip1;
			g.equip2 = m.equip2;
			g.equip3 = m.equip3;
			g.users = m.users;
			g.nodes = m.nodes;
			g.daojus = m.daojus;
			g.fightlife = m.fightlife;
			return g;
		}

		protected override void Raise(byte cmd, object data, string msg)
		{
			EventManager.Instance.Raise(new GServerEventArgs(cmd, data, msg));
		}

		public void login(string name, string token, string room)
		{
			// Sent as plain UTF-8 text, not protobuf, in the form "name\ntoken\nroom"; the LOGIN
			// reply sets isLogin.
			Send(GS.CMD_JOINROOM, Encoding.UTF8.GetBytes(name + "\n" + token + "\n" + room));
		}

		public void getGameInfo()
		{
			Send(GS.CMD_GAME, new GetGameInfoReq());
		}

		public void setUserPos(int pos, long time, int dir)
		{
			SetUserPosReq req = new SetUserPosReq();
			req.pos = pos;
			req.dir = dir;
			req.time = time;
			Send(GS.CMD_POS, req);
		}

		public void setBomb(int pos)
		{
			SetUserBombReq req = new SetUserBombReq();
			req.pos = pos;
			Send(GS.CMD_BOMB, req);
		}

		public void killBomb(int pos)
		{
			KillUserBombReq req = new KillUserBombReq();
			req.pos = pos;
			Send(GS.CMD_KILLBOMB, req);
		}

		public void killUser()
		{
			Send(GS.CMD_KILLUSER, new KillUserReq());
		}

		// SetUserDaojuReq.type: the MsgInfo type of the matching server message
		// (50-58 for the tools used, 82 for the supply bag), beside the filled use message.
		void UseDaoju(int type, SetUserDaojuReq req)
		{
			// Set last, so it overrides any type the caller left in the request; each wrapper
			// below fills one use member beside it.
			req.type = type;
			Send(GS.CMD_USEDAOJU, req);
		}

		public void useSupplyBag(int pos)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useSupplyBag = new DaojuUseSupplyBagMsg();
			req.useSupplyBag.pos = pos;
			UseDaoju(82, req);
		}

		public void useZhuanTou(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useZhuanTou = new DaojuUseZhuanTouMsg();
			req.useZhuanTou.pos = pos;
			req.useZhuanTou.time = time;
			UseDaoju(50, req);
		}

		public void useBaohu(long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useBaohu = new DaojuUseBaohuMsg();
			req.useBaohu.time = time;
			UseDaoju(51, req);
		}

		public void useLuZhuang(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useLuZhang = new DaojuUseLuZhangMsg();
			req.useLuZhang.pos = pos;
			req.useLuZhang.time = time;
			UseDaoju(52, req);
		}

		public void useChaiDan(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useChaiDan = new DaojuUseChaiDanMsg();
			req.useChaiDan.pos = pos;
			req.useChaiDan.time = time;
			UseDaoju(53, req);
		}

		public void useBanana(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useBanana = new DaojuUseBananaMsg();
			req.useBanana.pos = pos;
			req.useBanana.time = time;
			UseDaoju(54, req);
		}

		public void useWatermelon(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useWatermelon = new DaojuUseWatermelonMsg();
			req.useWatermelon.pos = pos;
			req.useWatermelon.time = time;
			UseDaoju(55, req);
		}

		/// <summary>
		/// Unlike the other tool uses, this one sends a target uid and no time.
		/// </summary>
		public void useBianxing(int uid)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useBianXing = new DaojuUseBianxingMsg();
			req.useBianXing.uid = uid;
			UseDaoju(56, req);
		}

		public void useYinBaoQi(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useYinBaoQi = new DaojuUseYinBaoQiMsg();
			req.useYinBaoQi.pos = pos;
			req.useYinBaoQi.time = time;
			UseDaoju(57, req);
		}

		public void useTanTiaoXie(int pos, long time)
		{
			SetUserDaojuReq req = new SetUserDaojuReq();
			req.useTanTiaoXie = new DaojuUseTanTiaoXieMsg();
			req.useTanTiaoXie.pos = pos;
			req.useTanTiaoXie.time = time;
			UseDaoju(58, req);
		}
	}
}
