// Stand-in for the game's main (lobby) server (not the real server): TCP on 127.0.0.1, frames of
// com.nz.sfs.Frame. A request comes under its ProtoType code with the request class as body; the
// reply goes back under its MsgType code with the reply class, made from the account's state in the
// World: coins and tickets, items and equipment, arms, carried props, teams, friends, ranks,
// adventure levels, lucky draws, shares and the PVP queue. Billing (CheckOrder) answers unpaid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using com.nz.sfs;
using com.obsarix.proto;

namespace StandIn
{
    class Lobby : TcpService
    {
        // error codes: the client tells only 0 from the rest, except those it names (RoleInfoDlg,
        // SideDlg)
        public const int OK = 0, FAILED = 1, NO_SUCH = 2, NOT_ENOUGH_COINS = 3, TAKEN = 4,
            ALREADY_FRIEND = 27, NOT_A_FRIEND = 28, UNPAID = 1;
        // the client's version (Login.UpdateNewVer, Global.ApkVer), the default of the version the
        // server reports (ServerOptions.Version): any other makes the client ask to update
        public const string VERSION = "2.2.1";
        public const string NOTICE = "欢迎!\n冒险模式单人闯关,对战模式两人对战,每场消耗一张参赛券.";
        public const int SHARE_MONEY = 30;
        // the share texts (Global.ShareNote): id, title, note, content; 1 the prize, whose "XX" the
        // client puts the rank in, 2 before PVP, 3 after an adventure level
        static readonly string[][] SHARES =
        {
            new[] { "1", "获奖分享", "恭喜您获得XX!", "我在对战活动中获奖了,快来一起玩吧!" },
            new[] { "2", "对战分享", "分享", "一起来对战吧,每天都有排行奖励!" },
            new[] { "3", "冒险分享", "分享", "我在冒险模式又过了一关!" },
        };
        public const int TEACH_GIFT = 200, TEACH_END = 31;
        // the activity's prizes go to the first places of the PVP rankings
        public const int PRIZE_PLACES = 3;

        static readonly Dictionary<byte, string> names = typeof(ProtoType).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(byte)).GroupBy(f => (byte)f.GetValue(null)).ToDictionary(g => g.Key, g => g.First().Name);

        readonly Dictionary<byte, Action<Peer, Account, byte[]>> handlers = new Dictionary<byte, Action<Peer, Account, byte[]>>();

        public Lobby(World world, int port) : base(world, port)
        {
            handlers[ProtoType.BASE_INFO] = (p, a, b) => p.Send(MsgType.BASE_INFO, BaseInfo(a));
            handlers[ProtoType.SPEED] = (p, a, b) => p.Send(MsgType.SPEED, new SpeedRespMsg { time = Read<SpeedReqMsg>(b).time });
            handlers[ProtoType.GETUSERMONEY] = (p, a, b) => p.Send(MsgType.GETUSERMONEY, new GetUserMoneyResp { money = a.Money, piao = a.Piao });
            handlers[ProtoType.GET_USERRANK] = (p, a, b) => p.Send(MsgType.GET_USERRANK, UserRank(Read<GetUserListReq>(b)));
            handlers[ProtoType.GET_SERVER] = (p, a, b) => p.Send(MsgType.GET_SERVER, ServerList(Read<GetServerReq>(b).type));
            handlers[ProtoType.GET_DAOJU] = (p, a, b) => p.Send(MsgType.GET_DAOJU, Daoju(a));
            handlers[ProtoType.SET_DAOJU] = (p, a, b) => p.Send(MsgType.SET_DAOJU, SetDaoju(a, Read<SetDaojuReq>(b)));
            handlers[ProtoType.BUY_DAOJU] = (p, a, b) => p.Send(MsgType.BUY_DAOJU, Buy(a, Read<BuyDaojuReq>(b)));
            handlers[ProtoType.GET_ROLE] = (p, a, b) => p.Send(MsgType.GET_ROLE, RoleInfo(world.ByRid(Read<RoleInfoReq>(b).rid)));
            handlers[ProtoType.SET_ARM] = (p, a, b) => p.Send(MsgType.SET_ARM, SetArm(a, Read<SetRoleArmReq>(b).arm));
            handlers[ProtoType.GET_EQUIP] = (p, a, b) => p.Send(MsgType.GET_EQUIP, Equip(a));
            handlers[ProtoType.SET_EQUIP] = (p, a, b) => p.Send(MsgType.SET_EQUIP, SetEquip(a, Read<SetEquipReq>(b)));
            handlers[ProtoType.GET_TEAMS] = (p, a, b) => p.Send(MsgType.GET_TEAMS, Teams(Read<GetTeamReq>(b)));
            handlers[ProtoType.GET_TEAMINFO] = (p, a, b) => p.Send(MsgType.GET_TEAMINFO, TeamInfo(Read<GetTeamInfoReq>(b).tid));
            handlers[ProtoType.FIND_TEAM] = (p, a, b) => p.Send(MsgType.FIND_TEAM, FindTeam(Read<FindTeamReq>(b).name));
            handlers[ProtoType.CREATE_TEAM] = (p, a, b) => p.Send(MsgType.CREATE_TEAM, CreateTeam(a, Read<CreateTeamReq>(b)));
            handlers[ProtoType.QUIT_TEAM] = (p, a, b) => p.Send(MsgType.QUIT_TEAM, new ExitTeamResp { ErrNO = Leave(a) });
            handlers[ProtoType.GET_TEAMUSER] = (p, a, b) => p.Send(MsgType.GET_TEAMUSER, TeamUsers(Read<GetTeamUserReq>(b)));
            handlers[ProtoType.JOIN_TEAM] = (p, a, b) => p.Send(MsgType.JOIN_TEAM, JoinTeam(a, Read<JoinTeamReq>(b).tid));
            handlers[ProtoType.KICK_TEAMUSER] = (p, a, b) => p.Send(MsgType.KICK_TEAMUSER, new KickTeamUserResp { ErrNO = Kick(a, Read<KickTeamUserReq>(b).rid) });
            handlers[ProtoType.ADD_FRIEND] = (p, a, b) => p.Send(MsgType.ADD_FRIEND, new AddFriendResp { ErrNO = AddFriend(a, Read<AddFriendReq>(b).fid) });
            handlers[ProtoType.DEL_FRIEND] = (p, a, b) => p.Send(MsgType.DEL_FRIEND, new RemoveFriendResp { ErrNO = a.Friends.Remove(Read<RemoveFriendReq>(b).fid) ? OK : NOT_A_FRIEND });
            handlers[ProtoType.GET_FRIENDS] = (p, a, b) => p.Send(MsgType.GET_FRIENDS, Friends(a, Read<GetFriendReq>(b)));
            handlers[ProtoType.FIND_FRIEND] = (p, a, b) => p.Send(MsgType.FIND_FRIEND, FindFriend(a, Read<FindFriendReq>(b).name));
            handlers[ProtoType.SET_TEACH] = (p, a, b) => SaveTeach(a, Read<SaveTeachReq>(b).teach);
            handlers[ProtoType.GET_LEVEL] = (p, a, b) => p.Send(MsgType.GET_LEVEL, Levels(a));
            handlers[ProtoType.ADD_LEVEL] = (p, a, b) => AddLevel(a, Read<AddLevelReqMsg>(b));
            handlers[ProtoType.GETUSERGAMEINFO] = (p, a, b) => p.Send(MsgType.GETUSERGAMEINFO, GameUserInfo(a));
            handlers[ProtoType.USEDAOJU] = (p, a, b) => p.Send(MsgType.USEDAOJU, new UseDaojuResp { ErrNO = UseDaoju(a, Read<UseDaojuReq>(b).id) });
            handlers[ProtoType.GETSHOPITEMLIST] = (p, a, b) => p.Send(MsgType.GETSHOPITEMLIST, ShopItems());
            handlers[ProtoType.CLICKBUYMONEY] = (p, a, b) => { };
            handlers[ProtoType.ENTERFIGHTWAIT] = (p, a, b) => EnterFightWait(a);
            handlers[ProtoType.EXITFIGHTWAIT] = (p, a, b) => world.FightQueue.Remove(a);
            handlers[ProtoType.SETUSERAREA] = (p, a, b) => { SetUserAreaReq r = Read<SetUserAreaReq>(b); a.AreaName = r.name; a.Area = r.area; a.Phone = r.phonenum; };
            handlers[ProtoType.SETUSERFUNINFO] = (p, a, b) => { };
            handlers[ProtoType.USERSHAREAWARD] = (p, a, b) => p.Send(MsgType.USERSHAREAWARD, new UserShareAwardResp { money = ShareAward(a, Read<UserShareAwardReq>(b).type) });
            handlers[ProtoType.GETUSERLUCKYDRAWPVE] = (p, a, b) => p.Send(MsgType.GETUSERLUCKYDRAW_PVE, new SetUserLuckyDrawResp { iid = Draw(a, ref a.PveDraws) });
            handlers[ProtoType.GETUSERLUCKYDRAWPVP] = (p, a, b) => p.Send(MsgType.GETUSERLUCKYDRAW_PVP, new UserLuckDrawPVPResp { iid = Draw(a, ref a.PvpDraws) });
            handlers[ProtoType.CHECKORDER] = (p, a, b) => p.Send(MsgType.CHECKORDER, new CheckOrderResp { errno = UNPAID, money = 0 });
            handlers[ProtoType.JIESHUOARM] = (p, a, b) => p.Send(MsgType.JIESHUOARM, new BuyArmResp { errno = BuyArm(a, Read<BuyArmReq>(b).arm) });
            handlers[ProtoType.PVPOPENFLAG] = (p, a, b) => p.Send(MsgType.PVPOPENFLAG, new PvpOpenFlagResp { flag = world.PvpOpen ? 1 : 0 });
        }

        protected override string Name { get { return "main"; } }

        static T Read<T>(byte[] body) where T : class
        {
            return ProtobufUtility.DeserializeProtobuf<T>(body);
        }

        protected override void OnFrame(Peer peer, string cmd, byte[] body)
        {
            byte code = byte.Parse(cmd);
            Account a = peer.State as Account;
            string name;
            if (!names.TryGetValue(code, out name)) name = "?";
            if (code == ProtoType.LOGIN)
            {
                Login(peer, Encoding.UTF8.GetString(body));
                return;
            }
            Action<Peer, Account, byte[]> h;
            if (a == null || !handlers.TryGetValue(code, out h))
            {
                Log.Line("main", (a == null ? "(not logged in)" : a.Name) + " " + cmd + " " + name + ": ignored");
                return;
            }
            Log.Line("main", a.Name + " " + cmd + " " + name);
            h(peer, a, body);
        }

        protected override void OnClose(Peer peer)
        {
            Account a = peer.State as Account;
            if (a == null || a.Lobby != peer) return;
            a.Lobby = null;
            world.FightQueue.Remove(a);
            Log.Line("main", a.Name + " left");
        }

        void Login(Peer peer, string text)
        {
            string[] f = text.Split('\n');
            string name = f[0];
            string token = f.Length > 1 ? f[1] : string.Empty;
            string issued;
            string error = null;
            if (name.Length == 0) error = "empty name";
            else if (world.Tokens.TryGetValue(name, out issued) && issued != token) error = "wrong token";
            if (error != null)
            {
                peer.Send(MsgType.LOGIN_ERROR.ToString(), Encoding.UTF8.GetBytes(error));
                Log.Line("main", "login " + name + ": " + error);
                return;
            }
            Account a = world.GetOrCreate(name);
            a.Token = token;
            if (a.Lobby != null && a.Lobby != peer) a.Lobby.Close();
            a.Lobby = peer;
            peer.State = a;
            // uid and access_token: the account name and the token, which the game server takes
            peer.Send(MsgType.LOGIN.ToString(), Encoding.UTF8.GetBytes(a.Name + "\n" + token));
            peer.Send(MsgType.ROOM_JOIN.ToString(), new byte[0]);
            Log.Line("main", "login " + name + " (rid " + a.Rid + ")");
        }

        BaseInfoResp BaseInfo(Account a)
        {
            BaseInfoResp r = new BaseInfoResp
            {
                ErrNO = OK, systime = World.Now(), rid = a.Rid, username = a.Name, arm = a.Arm, sex = a.Sex,
                unlock1 = Unlock(a, 1), unlock2 = Unlock(a, 2), unlock3 = Unlock(a, 3), unlock4 = Unlock(a, 4),
                unlock5 = Unlock(a, 5), unlock6 = 0,
                money = a.Money, gem = 0, tid = a.Tid, teach = a.Teach, level = a.Level, piao = a.Piao,
                gonggao = NOTICE, pic = string.Empty, version = world.Version, versionhttp = string.Empty,
                winners = Prize(world.Ranked(3), a, a.TodayWins()), totalwinners = Prize(world.Ranked(1), a, a.Wins), downhttp = World.HOST + ":" + world.WebPort, appid = string.Empty,
                badmsg = string.Join(",", world.Data.ForbitWords),
            };
            foreach (string[] s in SHARES)
                r.shareItem.Add(new ShareItem { id = int.Parse(s[0]), title = s[1], info = s[2], info2 = s[3], http = "http://" + r.downhttp });
            foreach (LevelAward l in world.Data.Levels.Values.OrderBy(l => l.Level))
                r.levelAwardItem.Add(new LevelAwardItem { level = l.Level, coin = l.Coin, item = l.Item.ToString(), itemnum = l.ItemNum.ToString(), type = l.Type });
            foreach (Item i in world.Data.Items)
                r.gameItem.Add(new GameItem { iid = i.Iid, name = i.Name, desc = i.Desc, pic = i.Pic, price = i.Price, cointype = i.CoinType, shop = i.Shop, fight = i.Fight, isequip = i.IsEquip, istime = i.IsTime });
            foreach (Arm m in world.Data.Arms)
                r.armItem.Add(new GameArm { id = m.Id, name = m.Name, speed = m.Speed, bnum = m.Bnum, bmaxnum = m.BmaxNum, capnum = m.Capnum, initpow = m.InitPow, maxpow = m.MaxPow, pic = m.Pic, desc = m.Desc, money = m.Money });
            return r;
        }

        static int Unlock(Account a, int arm)
        {
            return a.Unlocked.Contains(arm) ? 1 : 0;
        }

        // inclusive index range start..end of a list
        static IEnumerable<T> Page<T>(List<T> all, int start, int end)
        {
            if (start < 0) start = 0;
            return all.Skip(start).Take(Math.Max(0, end - start + 1));
        }

        GetUserListResp UserRank(GetUserListReq req)
        {
            List<Account> all = world.Ranked(req.type);
            GetUserListResp r = new GetUserListResp { totalNum = all.Count };
            int rank = Math.Max(0, req.startNum);
            foreach (Account a in Page(all, req.startNum, req.endNum))
                r.users.Add(new UserRankInfo { arm = a.Arm, rid = a.Rid, name = a.Name, rank = ++rank, pic = string.Empty });
            return r;
        }

        // two rooms of the game server for each kind of match
        GetServerResp ServerList(int type)
        {
            GetServerResp r = new GetServerResp();
            for (int n = 1; n <= 2; n++)
            {
                string room = type + "-" + n;
                r.servers.Add(new ServerInfo
                {
                    ip = World.HOST, port = world.GamePort, room = room, nickname = "房间" + room,
                    mapid = world.Data.Map.Id, curUser = world.Game.PlayersIn(room), topUser = Rooms.PLAYERS, speedhttp = string.Empty,
                });
            }
            return r;
        }

        List<ItemInfo> Owned(Account a, bool equipment)
        {
            List<ItemInfo> list = new List<ItemInfo>();
            foreach (KeyValuePair<int, int> kv in a.Items.OrderBy(kv => kv.Key))
            {
                Item i = world.Data.GetItem(kv.Key);
                if (i != null && (i.IsEquip == 1) == equipment) list.Add(new ItemInfo { iid = kv.Key, num = kv.Value, etime = 0 });
            }
            return list;
        }

        GetDaojuResp Daoju(Account a)
        {
            GetDaojuResp r = new GetDaojuResp { c_props1 = a.Props[1], c_props2 = a.Props[2], c_props3 = a.Props[3], c_props4 = a.Props[4] };
            r.items.AddRange(Owned(a, false));
            r.num = r.items.Count;
            return r;
        }

        SetDaojuResp SetDaoju(Account a, SetDaojuReq req)
        {
            int err = OK;
            Item i = world.Data.GetItem(req.daoju);
            if (req.index < 1 || req.index >= a.Props.Length) err = NO_SUCH;
            else if (req.daoju != 0 && (i == null || i.Fight != 1 || a.ItemCount(req.daoju) < 1)) err = NO_SUCH;
            else
            {
                for (int s = 1; s < a.Props.Length; s++) if (a.Props[s] == req.daoju) a.Props[s] = 0;
                a.Props[req.index] = req.daoju;
            }
            return new SetDaojuResp { ErrNO = err, c_props1 = a.Props[1], c_props2 = a.Props[2], c_props3 = a.Props[3], c_props4 = a.Props[4] };
        }

        BuyDaojuResp Buy(Account a, BuyDaojuReq req)
        {
            int[,] wanted = { { req.daoju1, req.num1 }, { req.daoju2, req.num2 }, { req.daoju3, req.num3 }, { req.daoju4, req.num4 } };
            BuyDaojuResp r = new BuyDaojuResp { coin = a.Money, rmb = 0 };
            long cost = 0;
            int count = 0;
            for (int k = 0; k < 4; k++)
            {
                if (wanted[k, 0] == 0 || wanted[k, 1] <= 0) continue;
                Item i = world.Data.GetItem(wanted[k, 0]);
                if (i == null || i.Shop != 1)
                {
                    r.ErrNO = NO_SUCH;
                    return r;
                }
                cost += (long)i.Price * wanted[k, 1];
                count += wanted[k, 1];
            }
            if (count == 0)
            {
                r.ErrNO = NO_SUCH;
                return r;
            }
            if (cost > a.Money)
            {
                r.ErrNO = NOT_ENOUGH_COINS;
                return r;
            }
            a.Money -= cost;
            for (int k = 0; k < 4; k++)
            {
                if (wanted[k, 0] == 0 || wanted[k, 1] <= 0) continue;
                if (wanted[k, 0] == Rooms.TICKET) a.Piao += wanted[k, 1];
                else a.AddItem(wanted[k, 0], wanted[k, 1]);
                r.items.Add(new ItemInfo { iid = wanted[k, 0], num = wanted[k, 1] });
            }
            r.ErrNO = OK;
            r.num = count;
            r.coin = a.Money;
            return r;
        }

        RoleInfoResp RoleInfo(Account a)
        {
            if (a == null) return new RoleInfoResp { ErrNO = NO_SUCH };
            int best = Enumerable.Range(1, 5).OrderByDescending(i => a.Kills[i]).First();
            int played = a.Wins + a.Defeats;
            return new RoleInfoResp
            {
                ErrNO = OK, rank_of = a.RankOf(), arm = a.Arm, ranking = world.RankingOf(a),
                create_time = a.Created, war_time = a.LastWar, war_number = played, win_number = a.Wins,
                defeat_number = a.Defeats, optimal_war = a.BestKills, good_mode = played > 0 ? 1 : 0,
                good_soldiers = a.Kills[best] > 0 ? best : a.Arm,
                arm1_kill = a.Kills[1], arm1_death = a.Deaths[1], arm2_kill = a.Kills[2], arm2_death = a.Deaths[2],
                arm3_kill = a.Kills[3], arm3_death = a.Deaths[3], arm4_kill = a.Kills[4], arm4_death = a.Deaths[4],
                arm5_kill = a.Kills[5], arm5_death = a.Deaths[5],
                capture_the_flag = 0, blasting = played, supply = 0,
            };
        }

        SetRoleArmResp SetArm(Account a, int arm)
        {
            int err = a.Unlocked.Contains(arm) ? OK : NO_SUCH;
            if (err == OK) a.Arm = arm;
            return new SetRoleArmResp { ErrNO = err, arm = a.Arm };
        }

        GetEquipResp Equip(Account a)
        {
            GetEquipResp r = new GetEquipResp { equip1 = a.Equips[1], equip2 = a.Equips[2], equip3 = a.Equips[3] };
            r.items.AddRange(Owned(a, true));
            r.num = r.items.Count;
            return r;
        }

        SetEquipResp SetEquip(Account a, SetEquipReq req)
        {
            int err = OK;
            Item i = world.Data.GetItem(req.equip);
            if (req.index < 1 || req.index >= a.Equips.Length) err = NO_SUCH;
            else if (req.equip != 0 && (i == null || i.IsEquip != 1 || a.ItemCount(req.equip) < 1)) err = NO_SUCH;
            else
            {
                for (int s = 1; s < a.Equips.Length; s++) if (a.Equips[s] == req.equip) a.Equips[s] = 0;
                a.Equips[req.index] = req.equip;
            }
            return new SetEquipResp { ErrNO = err, equip1 = a.Equips[1], equip2 = a.Equips[2], equip3 = a.Equips[3] };
        }

        TeamInfo Info(Team t)
        {
            return new TeamInfo { tid = t.Tid, name = t.Name, pnum = t.Members.Count, rid = t.Owner, exploits = world.Exploits(t), pic = t.Pic, rank = world.RankedTeams().IndexOf(t) + 1 };
        }

        GetTeamResq Teams(GetTeamReq req)
        {
            List<Team> all = world.RankedTeams();
            GetTeamResq r = new GetTeamResq { totalNum = all.Count };
            r.teams.AddRange(Page(all, req.startNum, req.endNum).Select(Info));
            return r;
        }

        GetTeamInfoResp TeamInfo(int tid)
        {
            Team t;
            if (!world.Teams.TryGetValue(tid, out t)) return new GetTeamInfoResp { ErrNO = NO_SUCH, tname = string.Empty };
            return new GetTeamInfoResp { ErrNO = OK, tname = t.Name, pnum = t.Members.Count, exploits = world.Exploits(t), rid = t.Owner };
        }

        FindTeamResp FindTeam(string name)
        {
            FindTeamResp r = new FindTeamResp();
            if (!string.IsNullOrEmpty(name))
                r.teams.AddRange(world.RankedTeams().Where(t => t.Name.Contains(name)).Select(Info));
            return r;
        }

        CreateTeamResp CreateTeam(Account a, CreateTeamReq req)
        {
            string name = req.name ?? string.Empty;
            CreateTeamResp r = new CreateTeamResp { tname = name, pic = req.pic };
            if (a.Tid != 0) r.ErrNO = FAILED;
            else if (name.Length == 0 || world.Data.ForbitWords.Any(w => name.Contains(w))) r.ErrNO = NO_SUCH;
            else if (world.Teams.Values.Any(t => t.Name == name)) r.ErrNO = TAKEN;
            else
            {
                r.ErrNO = OK;
                r.tid = world.NewTeam(name, req.pic, a).Tid;
            }
            return r;
        }

        // the owner leaving hands the team to the next member; the last one leaving ends it
        int Leave(Account a)
        {
            Team t;
            if (!world.Teams.TryGetValue(a.Tid, out t)) return FAILED;
            t.Members.Remove(a.Rid);
            a.Tid = 0;
            if (t.Members.Count == 0) world.Teams.Remove(t.Tid);
            else if (t.Owner == a.Rid) t.Owner = t.Members[0];
            return OK;
        }

        GetTeamUserResp TeamUsers(GetTeamUserReq req)
        {
            GetTeamUserResp r = new GetTeamUserResp();
            Team t;
            if (!world.Teams.TryGetValue(req.tid, out t)) return r;
            List<Account> members = t.Members.Select(world.ByRid).Where(m => m != null).OrderBy(m => world.RankingOf(m)).ToList();
            r.totalNum = members.Count;
            foreach (Account m in Page(members, req.startNum, req.endNum))
                r.users.Add(new TeamUser { rid = m.Rid, name = m.Name, pic = string.Empty, rank_of = m.RankOf(), rank = world.RankingOf(m) });
            return r;
        }

        JoinTeamResp JoinTeam(Account a, int tid)
        {
            Team t;
            if (a.Tid != 0) return new JoinTeamResp { ErrNO = FAILED };
            if (!world.Teams.TryGetValue(tid, out t)) return new JoinTeamResp { ErrNO = NO_SUCH };
            t.Members.Add(a.Rid);
            a.Tid = t.Tid;
            return new JoinTeamResp { ErrNO = OK, team = Info(t) };
        }

        int Kick(Account a, long rid)
        {
            Team t;
            if (!world.Teams.TryGetValue(a.Tid, out t) || t.Owner != a.Rid) return FAILED;
            Account m = world.ByRid(rid);
            if (m == null || m == a || !t.Members.Remove(rid)) return NO_SUCH;
            m.Tid = 0;
            return OK;
        }

        int AddFriend(Account a, long fid)
        {
            if (world.ByRid(fid) == null || fid == a.Rid) return NO_SUCH;
            if (a.Friends.Contains(fid)) return ALREADY_FRIEND;
            a.Friends.Add(fid);
            return OK;
        }

        FriendInfo Friend(Account f)
        {
            return new FriendInfo { rid = f.Rid, name = f.Name, rank_of = f.RankOf(), rank = world.RankingOf(f), pic = string.Empty };
        }

        GetFriendResp Friends(Account a, GetFriendReq req)
        {
            Account owner = world.ByRid(req.rid) ?? a;
            List<Account> all = owner.Friends.Select(world.ByRid).Where(f => f != null).ToList();
            GetFriendResp r = new GetFriendResp { totalNum = all.Count };
            r.users.AddRange(Page(all, req.startNum, req.endNum).Select(Friend));
            return r;
        }

        // the account's place in a PVP ranking if a prize place won with a win; 0: no prize
        static int Prize(List<Account> ranked, Account a, int wins)
        {
            int place = ranked.IndexOf(a) + 1;
            return wins > 0 && place <= PRIZE_PLACES ? place : 0;
        }

        FindFriendResp FindFriend(Account a, string name)
        {
            FindFriendResp r = new FindFriendResp();
            if (!string.IsNullOrEmpty(name))
                r.users.AddRange(world.Accounts.Values.Where(f => f != a && f.Name.Contains(name)).OrderBy(f => f.Rid).Select(Friend));
            return r;
        }

        // 200 asks for the newbie gift (GuideEndShow), given once; other values are the guide step
        void SaveTeach(Account a, int teach)
        {
            if (teach == TEACH_GIFT)
            {
                if (!a.GiftTaken)
                {
                    a.GiftTaken = true;
                    a.Money += World.GIFT_MONEY;
                }
                return;
            }
            a.Teach = teach;
        }

        GetLevelRespMsg Levels(Account a)
        {
            GetLevelRespMsg r = new GetLevelRespMsg { level = a.Level };
            foreach (KeyValuePair<int, int> kv in a.Stars.OrderBy(kv => kv.Key))
                r.levels.Add(new LevelInfo { level = kv.Key, score = kv.Value });
            return r;
        }

        // a cleared level: its stars, the next level unlocked and, the first time, its award (coins,
        // item, one ticket); a level whose award is of type 1 earns a lucky draw each clear
        void AddLevel(Account a, AddLevelReqMsg req)
        {
            if (req.level < 1 || req.level > a.Level + 1) return;
            int stars;
            a.Stars.TryGetValue(req.level, out stars);
            a.Stars[req.level] = Math.Max(stars, Math.Max(1, Math.Min(3, req.score)));
            LevelAward award;
            world.Data.Levels.TryGetValue(req.level, out award);
            if (req.level > a.Level)
            {
                a.Level = req.level;
                if (award != null)
                {
                    a.Money += award.Coin;
                    if (award.Item > 0 && award.ItemNum > 0) a.AddItem(award.Item, award.ItemNum);
                    a.Piao += 1;
                }
            }
            if (award != null && award.Type == 1) a.PveDraws++;
        }

        GetGameUserInfoResp GameUserInfo(Account a)
        {
            Arm arm = world.Data.GetArm(a.Arm);
            GetGameUserInfoResp r = new GetGameUserInfoResp
            {
                rid = a.Rid, name = a.Name, arm = a.Arm, speed = arm.Speed, bnum = arm.Bnum, pow = arm.InitPow,
                capnum = arm.Capnum, equip1 = a.Equips[1], equip2 = a.Equips[2], equip3 = a.Equips[3],
            };
            r.daojus.AddRange(Carried(a));
            return r;
        }

        // the props in the battle slots, with the counts owned
        public static List<ItemInfo> Carried(Account a)
        {
            List<ItemInfo> list = new List<ItemInfo>();
            for (int s = 1; s < a.Props.Length; s++)
                if (a.Props[s] != 0 && a.ItemCount(a.Props[s]) > 0)
                    list.Add(new ItemInfo { iid = a.Props[s], num = a.ItemCount(a.Props[s]) });
            return list;
        }

        int UseDaoju(Account a, int iid)
        {
            if (a.ItemCount(iid) < 1) return NO_SUCH;
            a.AddItem(iid, -1);
            return OK;
        }

        GetShopItemListResp ShopItems()
        {
            GetShopItemListResp r = new GetShopItemListResp();
            foreach (Item i in world.Data.Items.Where(i => i.Shop == 1))
                r.items.Add(new ShopItemInfo { iid = i.Iid, name = i.Name, desc = i.Desc, pic = i.Pic, price = i.Price, isequip = i.IsEquip, istime = i.IsTime });
            return r;
        }

        // two waiting players with tickets make a match: one ticket each, and both are told the room
        void EnterFightWait(Account a)
        {
            if (a.Piao < 1 || world.FightQueue.Contains(a)) return;
            world.FightQueue.Add(a);
            if (world.FightQueue.Count < Rooms.PLAYERS) return;
            List<Account> pair = world.FightQueue.Take(Rooms.PLAYERS).ToList();
            world.FightQueue.RemoveRange(0, Rooms.PLAYERS);
            string room = "fight-" + world.NextRoom++;
            world.Game.Open(room, pair);
            foreach (Account m in pair)
            {
                m.Piao--;
                if (m.Lobby != null)
                    m.Lobby.Send(MsgType.SENDROOMINFO, new SendGameRoomInfoMsg { ip = World.HOST, port = world.GamePort, roomname = room });
            }
            Log.Line("main", "match " + room + ": " + string.Join(", ", pair.Select(m => m.Name)));
        }

        // the first share of each kind earns coins
        int ShareAward(Account a, int type)
        {
            if (!a.SharedTypes.Add(type)) return 0;
            a.Money += SHARE_MONEY;
            return SHARE_MONEY;
        }

        // a lucky draw earned: a coin gift (iid 100 and up) or one battle item; none earned: -1
        int Draw(Account a, ref int draws)
        {
            if (draws < 1) return -1;
            draws--;
            List<Item> prizes = world.Data.Items.Where(i => i.Iid >= 100 || i.Fight == 1).ToList();
            Item prize = prizes[world.Random.Next(prizes.Count)];
            if (prize.Iid >= 100) a.Money += prize.Price;
            else a.AddItem(prize.Iid, 1);
            return prize.Iid;
        }

        int BuyArm(Account a, int arm)
        {
            Arm m = world.Data.GetArm(arm);
            if (m == null) return NO_SUCH;
            if (a.Unlocked.Contains(arm)) return FAILED;
            if (a.Money < m.Money) return NOT_ENOUGH_COINS;
            a.Money -= m.Money;
            a.Unlocked.Add(arm);
            return OK;
        }
    }
}
