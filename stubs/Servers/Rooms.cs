// Stand-in for the game's game (match) server (not the real server): TCP on 127.0.0.1, frames of
// com.nz.sfs.Frame under the GS command keys. Rooms by name, two players each, on the PVP map of
// boomXml/1.xml: "J" logs in with the main server's token and joins (a room already playing
// answers "55"; a room the fight queue made seats its players as they queued, team 1 first); the
// second player starts the match ("56" to both); "G" gives the player's
// GameInfo1Msg; moves, bombs, bomb blasts, kills and tool uses go to the whole room, sender
// included, as "51" GameMsgResp carrying one MsgInfo. The server keeps the bombs, the blocks (a
// blast takes a life off the first block in each direction), the roadblocks and the dropped props,
// which act on the player who steps on them. Every player has one life: the match ends when one
// side is left (a player killed, "KU", or gone), or after MATCH_SECONDS with the most kills, each
// player getting a MsgInfo type 18 GameResultMsg; the result goes into the accounts' records.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using com.nz.sfs;
using com.obsarix.proto;

namespace StandIn
{
    class Fighter
    {
        public Peer Peer;
        public Account Account;
        public Room Room;
        public int Uid, Team, Arm, Pos;
        public bool Alive = true;
        public int Kills, Deaths;
    }

    class Room
    {
        public string Name;
        public readonly List<Fighter> Fighters = new List<Fighter>();
        // a matched room's accounts in queue order: the first plays team 1 (the blue home)
        public readonly List<Account> Seats = new List<Account>();
        public bool Started, Ended;
        public long Created;
        // pos -> owner uid; pos -> lives left; pos -> prop type (21 banana, 22 watermelon, 23 bag)
        public readonly Dictionary<int, int> Bombs = new Dictionary<int, int>();
        public readonly Dictionary<int, int> Blocks = new Dictionary<int, int>();
        public readonly HashSet<int> Roadblocks = new HashSet<int>();
        public readonly Dictionary<int, int> Props = new Dictionary<int, int>();
        public long BombSeq;
        public int LastBomber;
        public Timer Timer;
    }

    class Rooms : TcpService
    {
        public const int PLAYERS = 2;
        public const int LIVES = 1;
        public const int MATCH_SECONDS = 180;
        public const int TICKET = 55;
        // MsgInfo types (GameFunction.MsgInfoHandle)
        const int POS = 1, SET_BOMB = 2, ERROR_BOMB = 4, DEL_NODE = 5, USER_DEL = 6, DEL_BOMB = 7, DEL_DAOJU = 8,
            SET_DAOJU = 11, USER_EXIT = 17, RESULT = 18, ADD_BANANA = 70, ADD_WATERMELON = 80, ADD_SUPPLYBAG = 82;
        const int BANANA = 21, WATERMELON = 22, BAG = 23, ROADBLOCK = 20;

        readonly Dictionary<string, Room> rooms = new Dictionary<string, Room>();

        public Rooms(World world, int port) : base(world, port)
        {
        }

        protected override string Name { get { return "game"; } }

        // called under lock (world)
        public int PlayersIn(string room)
        {
            Room r;
            return rooms.TryGetValue(room, out r) ? r.Fighters.Count(f => f.Peer != null) : 0;
        }

        static T Read<T>(byte[] body) where T : class
        {
            return ProtobufUtility.DeserializeProtobuf<T>(body);
        }

        protected override void OnFrame(Peer peer, string cmd, byte[] body)
        {
            if (cmd == GS.CMD_JOINROOM)
            {
                Join(peer, Encoding.UTF8.GetString(body));
                return;
            }
            if (cmd == ProtoType.SPEED.ToString())
            {
                peer.Send(MsgType.SPEED, new SpeedRespMsg { time = Read<SpeedReqMsg>(body).time });
                return;
            }
            Fighter f = peer.State as Fighter;
            if (f == null)
            {
                Log.Line("game", "(not in a room) " + cmd + ": ignored");
                return;
            }
            Room room = f.Room;
            Action act;
            if (cmd == GS.CMD_GAME && room.Started)
                act = () => peer.Send(MsgType.CMD_INIT, new GetGameInfoResp { type = 1, msg1 = GameInfo(f) });
            else if (!room.Started || room.Ended || !f.Alive)
            {
                Log.Line("game", room.Name + " " + f.Account.Name + " " + cmd + ": ignored (not playing)");
                return;
            }
            else if (cmd == GS.CMD_POS) act = () => Move(f, Read<SetUserPosReq>(body));
            else if (cmd == GS.CMD_BOMB) act = () => Bomb(f, Read<SetUserBombReq>(body).pos);
            else if (cmd == GS.CMD_KILLBOMB) act = () => Blast(room, Read<KillUserBombReq>(body).pos);
            else if (cmd == GS.CMD_KILLUSER) act = () => Kill(f);
            else if (cmd == GS.CMD_USEDAOJU) act = () => UseDaoju(f, Read<SetUserDaojuReq>(body));
            else
            {
                Log.Line("game", room.Name + " " + f.Account.Name + " " + cmd + ": ignored");
                return;
            }
            Log.Line("game", room.Name + " " + f.Account.Name + " " + cmd);
            act();
        }

        void Join(Peer peer, string text)
        {
            string[] p = text.Split('\n');
            string name = p[0];
            string token = p.Length > 1 ? p[1] : string.Empty;
            string roomName = p.Length > 2 ? p[2] : string.Empty;
            Account a;
            if (!world.Accounts.TryGetValue(name, out a) || a.Token.Length == 0 || a.Token != token)
            {
                peer.Send(MsgType.LOGIN_ERROR.ToString(), Encoding.UTF8.GetBytes("not logged in on the main server"));
                Log.Line("game", "login " + name + ": refused");
                return;
            }
            peer.Send(MsgType.LOGIN.ToString(), new byte[0]);
            if (roomName.Length == 0)
            {
                peer.Send(MsgType.ROOM_JOIN.ToString(), Encoding.UTF8.GetBytes("1"));
                Log.Line("game", "login " + name + ": no room");
                return;
            }
            Room room;
            if (!rooms.TryGetValue(roomName, out room)) room = Open(roomName, new Account[0]);
            if (room.Started)
            {
                peer.Send(MsgType.NOTREADY.ToString(), new byte[0]);
                Log.Line("game", "login " + name + " to " + roomName + ": playing already");
                return;
            }
            room.Fighters.RemoveAll(x => x.Account == a);
            int team = room.Seats.Contains(a) ? room.Seats.IndexOf(a) + 1 : room.Fighters.Count + 1;
            Fighter f = new Fighter { Peer = peer, Account = a, Room = room, Uid = (int)a.Rid, Team = team, Arm = a.Arm };
            f.Pos = Array.IndexOf(world.Data.Map.Tiles, team == 1 ? GameData.BLUE_HOME : GameData.RED_HOME);
            room.Fighters.Add(f);
            peer.State = f;
            peer.Send(MsgType.ROOM_JOIN.ToString(), Encoding.UTF8.GetBytes("0"));
            Log.Line("game", "login " + name + " to " + roomName + " (team " + team + ")");
            if (room.Fighters.Count < PLAYERS) return;

            room.Started = true;
            room.Created = World.Now();
            room.Timer = new Timer(_ => { lock (world) if (!room.Ended) End(room, true); }, null, MATCH_SECONDS * 1000, Timeout.Infinite);
            foreach (Fighter x in room.Fighters) x.Peer.Send(MsgType.CMD_STARTGAME.ToString(), new byte[0]);
            Log.Line("game", roomName + " starts");
        }

        // called under lock (world): a room for the accounts, seated in this order (a room named by
        // no match seats its players as they join)
        public Room Open(string name, IEnumerable<Account> seats)
        {
            Room room = new Room { Name = name };
            room.Seats.AddRange(seats);
            for (int pos = 0; pos < world.Data.Map.Tiles.Length; pos++)
            {
                int life = BlockLives(world.Data.Map.Tiles[pos]);
                if (life > 0) room.Blocks[pos] = life;
            }
            rooms[name] = room;
            return room;
        }

        // tile types 4, 5, 6: blocks taking 1, 2 and 5 hits (as LoadMap sets them on the PVE map)
        static int BlockLives(int tile)
        {
            return tile == GameData.BLOCK1 ? 1 : tile == GameData.BLOCK2 ? 2 : tile == GameData.BLOCK5 ? 5 : 0;
        }

        GameInfo1Msg GameInfo(Fighter f)
        {
            Room room = f.Room;
            Arm arm = world.Data.GetArm(f.Arm);
            Account a = f.Account;
            GameInfo1Msg m = new GameInfo1Msg
            {
                uid = f.Uid, name = a.Name, arm = f.Arm, team = f.Team, pos = f.Pos, speed = arm.Speed, bnum = arm.Bnum,
                pow = arm.InitPow, sex = a.Sex, capnum = arm.Capnum, mapID = world.Data.Map.Id, playerNum = room.Fighters.Count,
                roomCreateTime = room.Created, equip1 = a.Equips[1], equip2 = a.Equips[2], equip3 = a.Equips[3], fightlife = LIVES,
            };
            foreach (Fighter x in room.Fighters)
                if (x != f && x.Peer != null)
                    m.users.Add(new UserInfo { uid = x.Uid, name = x.Account.Name, sex = x.Account.Sex, arm = x.Arm, state = x.Alive ? 0 : 1, team = x.Team, pos = x.Pos, speed = world.Data.GetArm(x.Arm).Speed, haveQi = 0, hideFlag = 0 });
            m.daojus.AddRange(Lobby.Carried(a));
            // a block's kind (Block.type) is 1, 2, 3 for tile types 4, 5, 6
            foreach (KeyValuePair<int, int> b in room.Blocks)
                m.nodes.Add(new NodeInfo { nodeId = b.Key, nodeType = 1, life = b.Value, childType = world.Data.Map.Tiles[b.Key] - 3, hidedaoju = 0 });
            foreach (int pos in room.Roadblocks)
                m.nodes.Add(new NodeInfo { nodeId = pos, nodeType = 2, childType = ROADBLOCK, life = 1 });
            foreach (KeyValuePair<int, int> p in room.Props)
                m.nodes.Add(new NodeInfo { nodeId = p.Key, nodeType = 2, childType = p.Value, life = 1 });
            foreach (KeyValuePair<int, int> b in room.Bombs)
            {
                Fighter owner = room.Fighters.FirstOrDefault(x => x.Uid == b.Value);
                int bombArm = owner == null ? 1 : owner.Arm;
                m.nodes.Add(new NodeInfo { nodeId = b.Key, nodeType = 3, childType = bombArm, life = world.Data.GetArm(bombArm).InitPow });
            }
            m.nodeNum = m.nodes.Count;
            return m;
        }

        void Send(Fighter f, MsgInfo mi)
        {
            GameMsgResp r = new GameMsgResp { num = 1 };
            r.msgs.Add(mi);
            if (f.Peer != null) f.Peer.Send(MsgType.CMD_MSG, r);
        }

        void Broadcast(Room room, MsgInfo mi)
        {
            foreach (Fighter f in room.Fighters) Send(f, mi);
        }

        void Move(Fighter f, SetUserPosReq req)
        {
            f.Pos = req.pos;
            Broadcast(f.Room, new MsgInfo { type = POS, posMsgData = new SetPosMsg { uid = f.Uid, pos = req.pos, dir = req.dir, time = req.time } });
            int prop;
            if (!f.Room.Props.TryGetValue(req.pos, out prop)) return;
            f.Room.Props.Remove(req.pos);
            Broadcast(f.Room, new MsgInfo { type = DEL_DAOJU, delDaojuData = new DelDaojuMsg { uid = f.Uid, pos = req.pos } });
            if (prop == BANANA)
                Broadcast(f.Room, new MsgInfo { type = ADD_BANANA, addBanana = new DaojuAddBananaRespMsg { uid = f.Uid, pos = req.pos } });
            else if (prop == WATERMELON)
                Broadcast(f.Room, new MsgInfo { type = ADD_WATERMELON, addWatermelon = new DaojuAddWatermelonRespMsg { uid = f.Uid } });
            else if (prop == BAG)
                Broadcast(f.Room, new MsgInfo { type = ADD_SUPPLYBAG, addSupplyBag = new DaojuAddSupplyBagRespMsg { uid = f.Uid, capnum = world.Data.GetArm(f.Arm).Capnum } });
        }

        bool Inside(int pos)
        {
            return pos >= 0 && pos < world.Data.Map.Tiles.Length;
        }

        void Bomb(Fighter f, int pos)
        {
            Room room = f.Room;
            if (!Inside(pos) || room.Bombs.ContainsKey(pos) || room.Blocks.ContainsKey(pos) || room.Roadblocks.Contains(pos)
                || world.Data.Map.Tiles[pos] == GameData.OBSTACLE)
            {
                Send(f, new MsgInfo { type = ERROR_BOMB, errorBombData = new ErrorBombMsg { uid = f.Uid, pos = pos } });
                return;
            }
            room.Bombs[pos] = f.Uid;
            Arm arm = world.Data.GetArm(f.Arm);
            Broadcast(room, new MsgInfo { type = SET_BOMB, setBombData = new SetBombMsg { uid = f.Uid, pow = arm.InitPow, pos = pos, bombType = f.Arm, time = ++room.BombSeq } });
        }

        // a bomb going off (each client reports it; the first report counts): the room is told, and
        // the first block or roadblock in each direction within the bomb's power is hit (arm 3's
        // area bombs hit every cell within the power)
        void Blast(Room room, int pos)
        {
            int owner;
            if (!room.Bombs.TryGetValue(pos, out owner)) return;
            room.Bombs.Remove(pos);
            room.LastBomber = owner;
            Broadcast(room, new MsgInfo { type = DEL_BOMB, delBombData = new DelBombMsg { uid = owner, pos = pos } });

            Fighter f = room.Fighters.FirstOrDefault(x => x.Uid == owner);
            int arm = f == null ? 1 : f.Arm;
            int pow = world.Data.GetArm(arm).InitPow;
            PvpMap map = world.Data.Map;
            int col = pos % map.Cols, row = pos / map.Cols;
            if (arm == 3)
            {
                for (int dc = -pow; dc <= pow; dc++)
                    for (int dr = -pow; dr <= pow; dr++)
                    {
                        int d = Math.Abs(dc) + Math.Abs(dr);
                        if (d == 0 || d > pow) continue;
                        int c = col + dc, r = row + dr;
                        if (c >= 0 && c < map.Cols && r >= 0 && r < map.Rows) Hit(room, r * map.Cols + c);
                    }
                return;
            }
            int[,] dirs = { { 1, 0 }, { -1, 0 }, { 0, 1 }, { 0, -1 } };
            for (int k = 0; k < 4; k++)
                for (int i = 1; i <= pow; i++)
                {
                    int c = col + dirs[k, 0] * i, r = row + dirs[k, 1] * i;
                    if (c < 0 || c >= map.Cols || r < 0 || r >= map.Rows) break;
                    int tile = map.Tiles[r * map.Cols + c];
                    if (tile == GameData.OBSTACLE || tile == GameData.BLUE_HOME || tile == GameData.RED_HOME || tile == 0) break;
                    if (Hit(room, r * map.Cols + c)) break;
                }
        }

        // true when a block or roadblock there took the hit
        bool Hit(Room room, int pos)
        {
            int life;
            if (room.Blocks.TryGetValue(pos, out life))
            {
                life--;
                if (life > 0) room.Blocks[pos] = life;
                else room.Blocks.Remove(pos);
                Broadcast(room, new MsgInfo { type = DEL_NODE, delNodeData = new DelNodeMsg { nid = pos, life = life } });
                return true;
            }
            if (room.Roadblocks.Remove(pos))
            {
                Broadcast(room, new MsgInfo { type = DEL_DAOJU, delDaojuData = new DelDaojuMsg { uid = -1, pos = pos } });
                return true;
            }
            return false;
        }

        // the player was caught in a blast; the owner of the last bomb gets the kill
        void Kill(Fighter f)
        {
            Room room = f.Room;
            f.Alive = false;
            f.Deaths++;
            Fighter killer = room.Fighters.FirstOrDefault(x => x.Uid == room.LastBomber);
            if (killer != null && killer != f) killer.Kills++;
            Broadcast(room, new MsgInfo { type = USER_DEL, userDelData = new UserDelMsg { uid = f.Uid } });
            if (room.Fighters.Where(x => x.Alive).Select(x => x.Team).Distinct().Count() <= 1) End(room, false);
        }

        // SetUserDaojuReq.type is the MsgInfo type that tells the room (GameServer.UseDaoju)
        void UseDaoju(Fighter f, SetUserDaojuReq req)
        {
            Room room = f.Room;
            MsgInfo mi = new MsgInfo { type = req.type };
            switch (req.type)
            {
                case 50:
                    room.Blocks.Remove(req.useZhuanTou.pos);
                    mi.useZhuanTou = new DaojuUseZhuanTouRespMsg { pos = req.useZhuanTou.pos, time = req.useZhuanTou.time };
                    break;
                case 51:
                    mi.useBaohu = new DaojuUseBaohuRespMsg { uid = f.Uid, time = req.useBaohu.time };
                    break;
                case 52:
                    room.Roadblocks.Add(req.useLuZhang.pos);
                    mi.useLuZhuang = new DaojuUseLuZhangRespMsg { pos = req.useLuZhang.pos, time = req.useLuZhang.time };
                    break;
                case 53:
                    room.Bombs.Remove(req.useChaiDan.pos);
                    mi.usechaiDan = new DaojuUseChaiDanRespMsg { pos = req.useChaiDan.pos, time = req.useChaiDan.time };
                    break;
                case 54:
                    room.Props[req.useBanana.pos] = BANANA;
                    mi.useBanana = new DaojuUseBananaRespMsg { pos = req.useBanana.pos, time = req.useBanana.time };
                    break;
                case 55:
                    room.Props[req.useWatermelon.pos] = WATERMELON;
                    mi.useWatermelon = new DaojuUseWatermelonRespMsg { pos = req.useWatermelon.pos, time = req.useWatermelon.time };
                    break;
                case 56:
                    mi.useBianxing = new DaojuUseBianxingRespMsg { uid = f.Uid, endTime = World.Now() + 10000 };
                    break;
                case 57:
                    mi.useYinBaoQi = new DaojuUseYinBaoQiRespMsg { pos = req.useYinBaoQi.pos, time = req.useYinBaoQi.time };
                    break;
                case 58:
                    mi.useTanTiaoXie = new DaojuUseTanTiaoXieRespMsg { uid = f.Uid, pos = req.useTanTiaoXie.pos, time = req.useTanTiaoXie.time };
                    break;
                case ADD_SUPPLYBAG:
                    // the bag is put down as a prop; whoever steps on it refills (Move)
                    int pos = req.useSupplyBag.pos;
                    room.Props[pos] = BAG;
                    mi = new MsgInfo { type = SET_DAOJU, setDaojuData = new SetDaojuMsg { uid = -1, nid = pos, type = BAG, pos = pos } };
                    break;
                default:
                    return;
            }
            Broadcast(room, mi);
        }

        // the side with players alive wins; at the time limit the most kills win (a tie: nobody)
        void End(Room room, bool timeUp)
        {
            room.Ended = true;
            if (room.Timer != null) room.Timer.Dispose();
            rooms.Remove(room.Name);
            List<Fighter> ranked = room.Fighters.OrderByDescending(x => x.Kills).ThenBy(x => x.Deaths).ToList();
            HashSet<Fighter> winners = new HashSet<Fighter>();
            if (timeUp)
            {
                if (ranked.Count > 0 && ranked.Count(x => x.Kills == ranked[0].Kills) == 1) winners.Add(ranked[0]);
            }
            else
            {
                HashSet<int> teams = new HashSet<int>(room.Fighters.Where(x => x.Alive).Select(x => x.Team));
                winners.UnionWith(room.Fighters.Where(x => teams.Contains(x.Team)));
            }
            foreach (Fighter f in room.Fighters)
            {
                GameResultMsg r = new GameResultMsg
                {
                    my = Result(f), win = winners.Contains(f) ? 1 : 0, myRank = ranked.Count(x => x.Kills > f.Kills),
                };
                if (ranked.Count > 0) r.f1 = Result(ranked[0]);
                if (ranked.Count > 1) r.f2 = Result(ranked[1]);
                if (ranked.Count > 2) r.f3 = Result(ranked[2]);
                Send(f, new MsgInfo { type = RESULT, gameResultData = r });
                world.RecordMatch(f.Account, f.Arm, winners.Contains(f), f.Kills, f.Deaths);
            }
            Log.Line("game", room.Name + " ends" + (timeUp ? " (time)" : string.Empty) + ": winners " + string.Join(", ", winners.Select(x => x.Account.Name)));
        }

        static ResultInfo Result(Fighter f)
        {
            return new ResultInfo { name = f.Account.Name, kill = f.Kills, del = f.Deaths, arm = f.Arm };
        }

        protected override void OnClose(Peer peer)
        {
            Fighter f = peer.State as Fighter;
            if (f == null || f.Peer != peer) return;
            Room room = f.Room;
            f.Peer = null;
            if (room.Ended) return;
            if (!room.Started)
            {
                room.Fighters.Remove(f);
                if (room.Fighters.Count == 0) rooms.Remove(room.Name);
                return;
            }
            f.Alive = false;
            Broadcast(room, new MsgInfo { type = USER_EXIT, userExitData = new UserExitMsg { uid = f.Uid } });
            Log.Line("game", room.Name + " " + f.Account.Name + " left");
            if (room.Fighters.Where(x => x.Alive).Select(x => x.Team).Distinct().Count() <= 1) End(room, false);
        }

        public override void Dispose()
        {
            base.Dispose();
            lock (world)
                foreach (Room r in rooms.Values)
                    if (r.Timer != null) r.Timer.Dispose();
        }
    }
}
