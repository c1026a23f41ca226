// Stand-in servers' data (not the real servers' database): what they read from the shipped files in
// data/ — the item catalogue (boomXml/g_item.xml), the soldier classes
// (boomXml/g_arms.xml), the adventure levels and their first-clear awards (boomXml/pve_N.xml), the
// PVP map (boomXml/1.xml), the banned team names (Resources/g_ForbitNote.xml) and the login port the
// game is told of (Resources/g_Setting.xml).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    class Item
    {
        public int Iid, Price, CoinType, Shop, Fight, IsEquip, IsTime;
        public string Name, Desc, Pic;
    }

    class Arm
    {
        public int Id, Speed, Bnum, BmaxNum, Capnum, InitPow, MaxPow, Money;
        public string Name, Desc, Pic;
    }

    class LevelAward
    {
        public int Level, Coin, Item, ItemNum, Type;
    }

    class PvpMap
    {
        public string Id;
        public int Cols, Rows;
        public int[] Tiles;
    }

    class GameData
    {
        // tile types of the PVP map
        public const int BLUE_HOME = 1, RED_HOME = 2, BLOCK1 = 4, BLOCK2 = 5, BLOCK5 = 6, OBSTACLE = 8;
        public const string PVP_MAP = "1";

        public string Dir, ResourcesDir, BoomXmlDir;
        public int SettingLoginPort;
        public readonly List<Item> Items = new List<Item>();
        public readonly List<Arm> Arms = new List<Arm>();
        public readonly Dictionary<int, LevelAward> Levels = new Dictionary<int, LevelAward>();
        public readonly List<string> ForbitWords = new List<string>();
        public PvpMap Map;

        public Item GetItem(int iid)
        {
            return Items.FirstOrDefault(i => i.Iid == iid);
        }

        public Arm GetArm(int id)
        {
            return Arms.FirstOrDefault(a => a.Id == id);
        }

        public static GameData Load(string dir)
        {
            GameData d = new GameData();
            d.Dir = Path.GetFullPath(dir);
            d.ResourcesDir = Path.Combine(d.Dir, "Resources");
            d.BoomXmlDir = Path.Combine(d.Dir, "boomXml");

            XElement setting = XElement.Load(Path.Combine(d.ResourcesDir, "g_Setting.xml"));
            d.SettingLoginPort = int.Parse(setting.Element("g_item").Attribute("Port").Value);

            foreach (XElement e in XElement.Load(Path.Combine(d.BoomXmlDir, "g_item.xml")).Elements("g_item"))
            {
                d.Items.Add(new Item
                {
                    Iid = Int(e, "iid"), Name = Str(e, "name"), Desc = Str(e, "desc"), Pic = Str(e, "pic"),
                    Price = Int(e, "price"), CoinType = Int(e, "cointype"), Shop = Int(e, "shop"),
                    Fight = Int(e, "fight"), IsEquip = Int(e, "isequip"), IsTime = Int(e, "istime"),
                });
            }

            foreach (XElement e in XElement.Load(Path.Combine(d.BoomXmlDir, "g_arms.xml")).Elements("g_arms"))
            {
                d.Arms.Add(new Arm
                {
                    Id = Int(e, "id"), Name = Str(e, "name"), Desc = Str(e, "desc"), Pic = Str(e, "pic"),
                    Speed = Int(e, "speed"), Bnum = Int(e, "bnum"), BmaxNum = Int(e, "bmaxnum"),
                    Capnum = Int(e, "capnum"), InitPow = Int(e, "initpow"), MaxPow = Int(e, "maxpow"),
                    Money = Int(e, "money"),
                });
            }

            foreach (string file in Directory.GetFiles(d.BoomXmlDir, "pve_*.xml"))
            {
                int level;
                if (!int.TryParse(Path.GetFileNameWithoutExtension(file).Substring(4), out level)) continue;
                XElement award = XElement.Load(file).Element("award");
                LevelAward a = new LevelAward { Level = level };
                if (award != null)
                {
                    a.Coin = Int(award, "coin");
                    a.Item = Int(award, "item");
                    a.ItemNum = Int(award, "itemnum");
                    a.Type = Int(award, "type");
                }
                d.Levels[level] = a;
            }

            XElement map = XElement.Load(Path.Combine(d.BoomXmlDir, PVP_MAP + ".xml"));
            d.Map = new PvpMap
            {
                Id = PVP_MAP,
                Cols = Int(map.Element("data"), "cols"),
                Rows = Int(map.Element("data"), "rows"),
                Tiles = map.Element("tileData").Value.Trim().Split(',').Select(t => int.Parse(t.Trim())).ToArray(),
            };

            XElement forbit = XElement.Load(Path.Combine(d.ResourcesDir, "g_ForbitNote.xml")).Element("g_item");
            if (forbit != null)
                d.ForbitWords.AddRange(Str(forbit, "Note").Split(',').Where(w => w.Length > 0));
            return d;
        }

        static int Int(XElement e, string name)
        {
            return int.Parse(e.Attribute(name).Value.Trim());
        }

        static string Str(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? string.Empty : a.Value;
        }
    }
}
