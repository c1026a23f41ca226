// Stand-in servers' state (not the real servers' database): the accounts, teams and login tokens
// that the login, main and game servers share in memory. All of it is read and changed under
// lock (world).
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    class Account
    {
        public string Name;
        public long Rid;
        public string Token = string.Empty;
        public long Money;
        public int Piao;
        public int Arm = 1;
        public int Sex = 1;
        // unlocked arms by id
        public readonly HashSet<int> Unlocked = new HashSet<int> { 1 };
        public int Teach;
        public bool GiftTaken;
        // iid -> count, tools and equipment alike (tickets are Piao)
        public readonly Dictionary<int, int> Items = new Dictionary<int, int>();
        // carried props, slots 1..4; worn equipment, slots 1..3 (0 = empty)
        public readonly int[] Props = new int[5];
        public readonly int[] Equips = new int[4];
        public int Tid;
        public readonly List<long> Friends = new List<long>();
        // adventure: highest level cleared, best stars per level, lucky draws earned
        public int Level;
        public readonly Dictionary<int, int> Stars = new Dictionary<int, int>();
        public int PveDraws, PvpDraws;
        public readonly HashSet<int> SharedTypes = new HashSet<int>();
        // PVP record
        public int Wins, Defeats, BestKills;
        public int WinsToday;
        public DateTime WinsDay;
        public readonly int[] Kills = new int[6], Deaths = new int[6];
        public long Created, LastWar;
        public string AreaName, Area, Phone;
        // the main-server connection logged in as this account
        public Peer Lobby;

        public int ItemCount(int iid)
        {
            int n;
            return Items.TryGetValue(iid, out n) ? n : 0;
        }

        public void AddItem(int iid, int num)
        {
            int n = ItemCount(iid) + num;
            if (n > 0) Items[iid] = n;
            else
            {
                Items.Remove(iid);
                for (int i = 1; i < Props.Length; i++) if (Props[i] == iid) Props[i] = 0;
                for (int i = 1; i < Equips.Length; i++) if (Equips[i] == iid) Equips[i] = 0;
            }
        }

        public int TodayWins()
        {
            return WinsDay == DateTime.Today ? WinsToday : 0;
        }

        // military rank 1..20, one step per win
        public int RankOf()
        {
            return Math.Min(20, 1 + Wins);
        }
    }

    class Team
    {
        public int Tid;
        public string Name;
        public int Pic;
        public long Owner;
        public readonly List<long> Members = new List<long>();
    }

    class World
    {
        // a new account's coins and match tickets; the coins the guide's newbie gift adds
        public const long START_MONEY = 1000;
        public const int START_PIAO = 3;
        public const long GIFT_MONEY = 1000;
        public const string HOST = "127.0.0.1";

        public readonly GameData Data;
        public int WebPort, LoginPort, MainPort, GamePort;
        // the client version the main server reports (ServerOptions.Version)
        public string Version = Lobby.VERSION;
        public Rooms Game;
        // PVP open (ServerOptions.PvpOpen, Servers.PvpOpen)
        public bool PvpOpen = true;

        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        public readonly Dictionary<int, Team> Teams = new Dictionary<int, Team>();
        // the token the login server gave each account name
        public readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();
        // accounts waiting for a PVP match
        public readonly List<Account> FightQueue = new List<Account>();
        public readonly Random Random = new Random();
        long nextRid = 10001;
        int nextTid = 1;
        public int NextRoom = 1;

        public World(GameData data)
        {
            Data = data;
        }

        public static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public Account GetOrCreate(string name)
        {
            Account a;
            if (!Accounts.TryGetValue(name, out a))
            {
                a = new Account { Name = name, Rid = nextRid++, Money = START_MONEY, Piao = START_PIAO, Created = Now() };
                Accounts[name] = a;
            }
            return a;
        }

        public Account ByRid(long rid)
        {
            return Accounts.Values.FirstOrDefault(a => a.Rid == rid);
        }

        // rank type 1 and 2: all PVP wins; 3: today's wins
        public List<Account> Ranked(int type)
        {
            return Accounts.Values
                .OrderByDescending(a => type == 3 ? a.TodayWins() : a.Wins)
                .ThenBy(a => a.Rid).ToList();
        }

        public int RankingOf(Account a)
        {
            return Ranked(1).IndexOf(a) + 1;
        }

        public Team NewTeam(string name, int pic, Account owner)
        {
            Team t = new Team { Tid = nextTid++, Name = name, Pic = pic, Owner = owner.Rid };
            t.Members.Add(owner.Rid);
            Teams[t.Tid] = t;
            owner.Tid = t.Tid;
            return t;
        }

        // a team's exploits: its members' PVP wins
        public int Exploits(Team t)
        {
            return t.Members.Select(ByRid).Where(a => a != null).Sum(a => a.Wins);
        }

        public List<Team> RankedTeams()
        {
            return Teams.Values.OrderByDescending(Exploits).ThenBy(t => t.Tid).ToList();
        }

        /// <summary>
        /// Records one finished PVP match for the account.
        /// </summary>
        public void RecordMatch(Account a, int arm, bool win, int kills, int deaths)
        {
            if (win)
            {
                a.Wins++;
                if (a.WinsDay != DateTime.Today)
                {
                    a.WinsDay = DateTime.Today;
                    a.WinsToday = 0;
                }
                a.WinsToday++;
                a.PvpDraws++;
            }
            else a.Defeats++;
            if (arm >= 1 && arm <= 5)
            {
                a.Kills[arm] += kills;
                a.Deaths[arm] += deaths;
            }
            a.BestKills = Math.Max(a.BestKills, kills);
            a.LastWar = Now();
        }
    }
}
