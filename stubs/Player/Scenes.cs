// Stand-in for the game's scenes and prefabs, which are not in the repository (not the real
// scene files): each scene is its root controllers, their inspector fields filled with child
// objects named after the field, each carrying a component of the field's type, as the scene
// would hold them; prefabs are made the same way.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static partial class Scenes
{
    // Scene name -> its root controllers, each on a root object named after its class (the main
    // menu's and the tutorial's further roots and children are in MenuScenes.cs).
    static readonly Dictionary<string, Type[]> Controllers = new Dictionary<string, Type[]>
    {
        { "loading", new[] { typeof(InitLoad), typeof(Loading) } },
        { "Login", new[] { typeof(Login) } },
        { "MainMenu", new[] { typeof(MainMenu), typeof(SideDlg) } },
        { "Store", new[] { typeof(StoreDlg) } },
        { "Team", new[] { typeof(TeamDlg) } },
        { "Rank", new[] { typeof(RankDlg) } },
        { "RoleInfo", new[] { typeof(RoleInfoDlg) } },
        { "RoleSetting", new[] { typeof(RoleSettingDlg) } },
        { "Battle", new[] { typeof(BattleRoleSettingDlg), typeof(BattleDlg) } },
        { "Adventure", new[] { typeof(AdventureMng) } },
        { "SceneMain", new[] { typeof(GameFunction), typeof(Tips), typeof(TextBluePoint), typeof(TextRedPoint),
            typeof(TextKillVal), typeof(TextDieVal), typeof(TextBoomCarry), typeof(TextBoomNumUsed), typeof(TextBoomPow),
            typeof(TextPlayerSpeed), typeof(TextHelpVal), typeof(TextInvincible) } },
    };

    // Objects the code finds by name (GameObject.Find) in one scene, besides "UI Root (2D)/Camera"
    // that every scene has.
    static readonly Dictionary<string, string[]> Named = new Dictionary<string, string[]>
    {
        { "SceneMain", new[] { "Flags", "Coms", "Blocks", "Booms", "Vortexs", "Hubs", "Outsides", "Tools",
            "Tiles", "Props", "Players", "HomePoints", "Explosions", "Waters", "Obstacles", "Effects" } },
    };

    // Fields whose declared type is a base class: the class the scene puts there.
    static readonly Dictionary<string, Type> FieldTypes = new Dictionary<string, Type>
    {
        { "Login.m_QuickLoginDlg", typeof(Login_uid_Dlg) },
        { "Login.m_Login360Dlg", typeof(Login_360_Dlg) },
        { "Login.m_Login91Dlg", typeof(Login_91_Dlg) },
        { "Login.m_LoginDangLeDlg", typeof(Login_DangLe_Dlg) },
        { "RoleSettingDlg.m_goProp", typeof(RoleSettingPropDlg) },
        { "GameFunction.uiGameOverGameObject", typeof(Score) },
    };

    // GameObject fields used as Instantiate sources whose name does not say so, and prefab
    // fields whose copies the code reads as another class than the field's name gives.
    static readonly Dictionary<string, Type> Prefabs = new Dictionary<string, Type>
    {
        { "MainMenu.m_goPublicNoteDlg", typeof(PublicNoteDlg) },
        { "MainMenu.m_prefabPrice", typeof(PriceDlg) },
        { "RankDlg.m_prefabInfoDlg", typeof(RoleInfoDlg) },
        { "TeamDlg.m_prefabInfoDlg", typeof(RoleInfoDlg) },
        { "SideDlg.m_prefabInfoDlg", typeof(RoleInfoDlg) },
        { "AdventureMng.m_profabAdventureMistGift", typeof(AdventureMistGiftContainer) },
        { "GiftLis.m_profabAdventureMistGift", typeof(AdventureMistGiftContainer) },
        { "StoreObjContainer.m_prefabObjItem", typeof(SellObjItem) },
        { "BuyObjContainer.m_prefabObjItem", typeof(BuyObjItem) },
        { "RankDlgContainer.m_prefabObjItem", typeof(RankDlgItem) },
        { "ServerInfoContainer.m_prefabObjItem", typeof(ServerInfoItem) },
        { "SideMsgContainer.m_prefabObjItem", typeof(SideMsgItem) },
        { "SideTeamMemberContainer.m_prefabObjItem", typeof(SideTeamMemberItem) },
        { "TeamContainer.m_prefabObjItem", typeof(TeamItem) },
        { "TeamMemberContainer.m_prefabObjItem", typeof(TeamMemberItem) },
        { "TeamMemberContainer.m_prefabObjItemOwn", typeof(TeamOwnMemberItem) },
        { "TeamSignContainer.m_prefabObjItem", typeof(TeamSignItem) },
        { "StoreBuyExDlg.m_prefabBuyItem", typeof(StoreBuyExItem) },
        { "GameFunction.comObject", typeof(Com) },
        { "GameFunction.roleObject", typeof(Role) },
        { "GameFunction.tiles", typeof(Renderer) },
        { "GameFunction.tipsPointObject", typeof(SpriteRenderer) },
        { "GameFunction.booms", typeof(Boom) },
        { "GameFunction.vortexObject", typeof(Vortex) },
        { "GameFunction.toolObject", typeof(ToolAttr) },
        { "GameFunction.messageObject", typeof(MessageShow) },
        { "ComAI.booms", typeof(Boom) },
    };

    // Components an object's own code, or its container's, takes from its object (GetComponent).
    static readonly Dictionary<Type, Type[]> Companions = new Dictionary<Type, Type[]>
    {
        { typeof(DlgBase), new[] { typeof(TweenScale) } },
        { typeof(AdventureBtn), new[] { typeof(DragPanelContents) } },
        { typeof(AdventureDetailGift), new[] { typeof(TweenAlpha) } },
        { typeof(AdventureMng), new[] { typeof(TweenPosition) } },
        { typeof(SideDlg), new[] { typeof(TweenPosition) } },
        { typeof(ArmChooseContainer), new[] { typeof(UIGrid) } },
        { typeof(EqmChooseContainer), new[] { typeof(UITable) } },
        { typeof(EqmItem), new[] { typeof(TweenScale), typeof(DragDropSurface) } },
        { typeof(ObjItem), new[] { typeof(DragDropSurface) } },
        { typeof(RankHouse), new[] { typeof(TweenRotation) } },
        { typeof(ComAI), new[] { typeof(Com) } },
        { typeof(SoundManager), new[] { typeof(AudioSource) } },
        { typeof(TextMesh), new[] { typeof(Renderer) } },
        { typeof(HomePoint), new[] { typeof(Animation) } },
        { typeof(ToolAttr), new[] { typeof(Animation) } },
        { typeof(CusColorSky), new[] { typeof(MeshFilter) } },
        { typeof(GhostMove), new[] { typeof(UISpriteAnimation) } },
        { typeof(McMove), new[] { typeof(UISpriteAnimation) } },
        { typeof(SimpleAnimMng), new[] { typeof(UISpriteAnimation) } },
        { typeof(LanguageSelection), new[] { typeof(UIPopupList) } },
        { typeof(StrShowCus), new[] { typeof(UILabel) } },
        { typeof(UITextureCus), new[] { typeof(UITexture) } },
        { typeof(ShowSpeed), new[] { typeof(TextMesh) } },
        { typeof(TextBluePoint), new[] { typeof(TextMesh) } },
        { typeof(TextRedPoint), new[] { typeof(TextMesh) } },
        { typeof(TextBoomCarry), new[] { typeof(TextMesh) } },
        { typeof(TextBoomNumUsed), new[] { typeof(TextMesh) } },
        { typeof(TextBoomPow), new[] { typeof(TextMesh) } },
        { typeof(TextDieVal), new[] { typeof(TextMesh) } },
        { typeof(TextHelpVal), new[] { typeof(TextMesh) } },
        { typeof(TextInvincible), new[] { typeof(TextMesh) } },
        { typeof(TextKillVal), new[] { typeof(TextMesh) } },
        { typeof(TextPlayerSpeed), new[] { typeof(TextMesh) } },
    };

    // Components a field's object carries besides the field's own class (the code takes them with
    // GetComponent from the object the field points at).
    static readonly Dictionary<string, Type[]> FieldCompanions = new Dictionary<string, Type[]>
    {
        { "BuyObjItem.m_ulBuyNum", new[] { typeof(TweenScale) } },
        { "StorePicNoteDlg.m_utPic", new[] { typeof(TweenScale) } },
        { "ArmInfoItem.m_Nick", new[] { typeof(StrShowCus) } },
        { "SideTeamMemberItem.m_ulNick", new[] { typeof(StrShowCus) } },
        { "ArmBeChoseContainer.m_usPic", new[] { typeof(TweenAlpha) } },
        { "GameFunction.shareGameObject", new[] { typeof(Animation) } },
        { "GameFunction.radarPlaneGameObject", new[] { typeof(Renderer) } },
        { "AdventureGift.m_goGiftLight", new[] { typeof(TweenAlpha), typeof(TweenScale) } },
        { "AdventureMistGift.m_goGiftLight", new[] { typeof(TweenAlpha), typeof(TweenScale) } },
    };

    // Objects the code finds among an object's children (GetComponent(s)InChildren) that no field
    // points at: the class -> the children it is built with (Child makes and fills one).
    static readonly Dictionary<Type, Action<Component, int>> Children = new Dictionary<Type, Action<Component, int>>
    {
        // The adventure map's level buttons, Glass_L1 to Snow_L3 and the first one not open, Snow_L4.
        { typeof(AdventureMng), (c, depth) => {
            for (var l = AdventureMng.Level.Glass_L1; l <= AdventureMng.Level.Snow_L4; l++) Child<AdventureBtn>(c, l.ToString(), depth).Level = l; } },
        { typeof(AdventureBtn), (c, depth) => Child<MatchTicket>(c, "MatchTicket", depth) },
        // SceneMain's buttons that only queue their click (JoyButton.Down): pause while playing; on
        // the score panel exit, replay, share and go on (after a pause).
        { typeof(GameFunction), (c, depth) => Child<JoyButton>(c, "button_pause", depth).clickName = "button_pause" },
        { typeof(Score), (c, depth) => {
            foreach (string b in new[] { "button_exit", "button_reset", "button_share", "button_start" }) Child<JoyButton>(c, b, depth).clickName = b; } },
        // the computer player's AI sits beside it (Com.comAI, ComAI's GetComponent<Com>)
        { typeof(Com), (c, depth) => Fill(Add(c.gameObject, typeof(ComAI)), depth) },
        // the mystery gift's three boxes, each a button (m_goGift) that opens it
        { typeof(AdventureMistGiftContainer), (c, depth) => {
            for (int i = 1; i <= 3; i++) Child<AdventureMistGift>(c, "gift" + i, depth); } },
        { typeof(AdventureMistGift), (c, depth) => {
            UIButton box = Child<UIButton>(c, "m_goGift", depth);
            box.gameObject.AddComponent<BoxCollider>();
            box.onClick.Add(new EventDelegate((MonoBehaviour)c, "OnGiftClick"));
            ((AdventureMistGift)c).m_goGift = box.gameObject; } },
    };

    // Prefabs the code loads by name (Resources.Load).
    static readonly Dictionary<string, Type> Resources = new Dictionary<string, Type>
    {
        { "CommConfirmDlg", typeof(CommConfirmDlg) },
    };

    // Art arrays the code picks from by name: field -> the names of the pieces the scene holds.
    static readonly Dictionary<string, string[]> ArtNames = new Dictionary<string, string[]>
    {
        // the store's bundled item pictures: the two the guide shows (StoreDlg.OnSellInfoInGuide)
        { "StorePicNoteDlg.m_ttPics", new[] { "PropID_01", "PropID_02" } },
    };

    // Objects a scene holds inside another object of the same owner: field -> that owner's field.
    static readonly Dictionary<string, string> Under = new Dictionary<string, string>
    {
        // the team panel that TeamInfoDlgContainer.SetDlg shows or hides: the team, its members, their page
        { "TeamInfoDlgContainer.m_TeamBaseInfoDlg", "m_goTeamDlgs" },
        { "TeamInfoDlgContainer.m_TeamMemberContainer", "m_goTeamDlgs" },
        { "TeamInfoDlgContainer.m_ulPage", "m_goTeamDlgs" },
    };

    // Objects a scene keeps switched off until the code shows them (SetActive(true)).
    static readonly HashSet<string> Hidden = new HashSet<string> { "StoreDlg.m_StoreNoteContainer" };

    // Objects that sit beside the object holding them and wake before it: its Awake already shows
    // them (the map's tip, that stays when the dialog holding it hides itself).
    static readonly HashSet<string> WokenFirst = new HashSet<string> { "AdventureRoleSettingDlg.m_ComNote_LevelNote" };

    // Arrays the code indexes past the default length: field -> length.
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        // by tile id: 3 per area (1..5) from 3, outside 18..22, water 23..25
        { "GameFunction.tiles", 26 },
        // by tool type, 0 (none) to 23 (supply bag)
        { "GameFunction.toolSprites", 24 },
        // the three tool slots (keys L/V, K/C, J/X)
        { "GameFunction.toolButtons", 3 },
    };

    // Prefab arrays whose elements differ: field -> each element's class and inspector values.
    static readonly Dictionary<string, Element[]> Elements = new Dictionary<string, Element[]>
    {
        // by tile type: 1/2 blue/red home, 4/5/6 blocks of 1/2/5 hits, 8 obstacle, 9/10 blue/red flag,
        // 11/12 blue/red camp, 13/14 blue/red crystal
        { "GameFunction.blocks", new[] { E(), E<HomePoint>(h => h.homePointType = 1), E<HomePoint>(h => h.homePointType = 2), E(),
            E<Block>(b => { b.hp = 1; b.type = 1; }), E<Block>(b => { b.hp = 2; b.type = 2; }), E<Block>(b => { b.hp = 5; b.type = 3; }),
            E(), E(), E<Flag>(f => f.type = 1), E<Flag>(f => f.type = 2), E(), E(), E<Hub>(h => h.type = 1), E<Hub>(h => h.type = 2) } },
        { "GameFunction.uiCrystalAndFlagObjects", new[] { E<DestroyBlueCrystal>(), E<DestroyRedCrystal>(), E<DestroyBlueFlag>(), E<DestroyRedFlag>() } },
    };

    // The animator controllers (assets): field -> the state an animator is in, from its parameters
    // and its tag (the last bool set true).
    static readonly Dictionary<string, RuntimeAnimatorController> AnimatorStates = new Dictionary<string, RuntimeAnimatorController>
    {
        // Role3D + the action (Move, Jump, Stop, ...) + the facing (DirectionInt 0..3: D, L, R, U)
        { "Role.roleAnimator", new RuntimeAnimatorController(RoleState) },
        { "Com.roleAnimator", new RuntimeAnimatorController(RoleState) },
        // the explosion is over ("after") as soon as it starts
        { "Boom.boomAnimator", new RuntimeAnimatorController((a, tag) => tag == "IsBoom" ? "after" : "wait") },
        // the tips wait to be read until told to hide, and then are gone
        { "Tips.tipsAnimator", new RuntimeAnimatorController((a, tag) => tag == "IsToHide" ? "tipsendAnimation" : "tipswaitAnimation") },
    };

    static string RoleState(Animator a, string tag)
    {
        return tag.StartsWith("Is") ? "Role3D" + tag.Substring(2) + "DLRU"[a.GetInteger("DirectionInt") & 3] : string.Empty;
    }

    sealed class Element
    {
        public Type Type;
        public Action<Component> Set;
    }

    static Element E() { return new Element(); }
    static Element E<T>(Action<T> set = null) where T : Component
    {
        return new Element { Type = typeof(T), Set = c => { if (set != null) set((T)c); } };
    }

    // Fields a scene leaves empty because the class fills them itself.
    static readonly HashSet<string> Empty = new HashSet<string> { "UIButtonColor.tweenTarget" };

    // Tags the code looks objects up by: field -> tag of the object put there.
    static readonly Dictionary<string, string> Tags = new Dictionary<string, string>
    {
        { "InitLoad.m_slServerCom", "ServerCOM" },
    };

    const int Depth = 8;          // levels of inspector fields filled below a root controller
    const int ArrayLength = 5;    // elements made for an array or list field the code leaves empty

    static GameObject m_Resources;    // inactive root holding the prefabs Resources.Load gives
    static GameObject m_Holder;       // where prefabs made now go: the scene's own, or m_Resources
    static readonly Dictionary<string, GameObject> m_Loaded = new Dictionary<string, GameObject>();

    public static void Install()
    {
        EngineHost.LoadScene = Load;
        EngineHost.LoadPrefab = LoadPrefab;
    }

    static void Load(string scene)
    {
        Console.WriteLine("== scene " + scene);
        m_Scene = scene;
        Type[] controllers;
        if (!Controllers.TryGetValue(scene, out controllers))
        {
            Console.WriteLine("== no scene named " + scene);
            return;
        }
        GameObject uiRoot = new GameObject("UI Root (2D)");
        new GameObject("Camera").AddComponent<Camera>().transform.parent = uiRoot.transform;
        string[] names;
        if (Named.TryGetValue(scene, out names))
        {
            foreach (string name in names) new GameObject(name);
        }
        // A scene's prefabs sit under an inactive root, so they run only as copies.
        m_Holder = new GameObject("(prefabs)");
        m_Holder.SetActive(false);
        // Built inactive and switched on together, so every field is set before any Awake runs.
        var roots = new List<GameObject>();
        foreach (Type type in controllers)
        {
            GameObject go = new GameObject(type.Name);
            go.SetActive(false);
            Fill(Add(go, type), 1);
            roots.Add(go);
        }
        foreach (GameObject go in roots) go.SetActive(true);
    }

    static Object LoadPrefab(string name)
    {
        GameObject prefab;
        Type type;
        // (a test's EngineHost.Reset destroys the prefabs made before: they are made again)
        if ((m_Loaded.TryGetValue(name, out prefab) && prefab != null) || !Resources.TryGetValue(name, out type)) return prefab;
        if (m_Resources == null)
        {
            m_Resources = new GameObject("(Resources)");
            m_Resources.SetActive(false);
            Object.DontDestroyOnLoad(m_Resources);
        }
        GameObject sceneHolder = m_Holder;
        m_Holder = m_Resources;
        prefab = new GameObject(name);
        prefab.transform.parent = m_Resources.transform;
        Fill(Add(prefab, type), 1);
        m_Holder = sceneHolder;
        m_Loaded[name] = prefab;
        return prefab;
    }

    static Component Add(GameObject go, Type type)
    {
        Component c = go.GetComponent(type) ?? go.AddComponent(type);
        foreach (var pair in Companions)
        {
            if (!pair.Key.IsAssignableFrom(type)) continue;
            foreach (Type t in pair.Value)
            {
                if (go.GetComponent(t) == null) go.AddComponent(t);
            }
        }
        return c;
    }

    static void Fill(Component owner, int depth)
    {
        if (depth > Depth) return;
        Action<Component, int> children;
        if (Children.TryGetValue(owner.GetType(), out children)) children(owner, depth);
        for (Type t = owner.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                if (f.IsInitOnly || f.IsDefined(typeof(HideInInspector), false) || Empty.Contains(t.Name + "." + f.Name)) continue;
                FillField(owner, f, depth);
            }
        }
    }

    static void FillField(Component owner, FieldInfo f, int depth)
    {
        string key = f.DeclaringType.Name + "." + f.Name;
        Type type = f.FieldType;
        Type element = type.IsArray ? type.GetElementType()
            : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
        if (!typeof(Object).IsAssignableFrom(element ?? type)) return;
        object value = f.GetValue(owner);
        if (element == null)
        {
            if (value == null || (Object)value == null) f.SetValue(owner, Make(owner, key, f.Name, type, depth));
            return;
        }
        // An array or list the code makes itself (new EqmItem[3]) is the code's to fill.
        if (value != null) return;
        string[] names;
        Element[] elements = null;
        int length;
        if (ArtNames.TryGetValue(key, out names)) length = names.Length;
        else if (Elements.TryGetValue(key, out elements)) length = elements.Length;
        else if (!Lengths.TryGetValue(key, out length)) length = ArrayLength;
        IList list = type.IsArray ? Array.CreateInstance(element, length) : (IList)Activator.CreateInstance(type);
        for (int i = 0; i < length; i++)
        {
            object item = elements != null ? MakeElement(elements[i], f.Name + i, depth) : Make(owner, key, f.Name + i, element, depth);
            if (names != null) ((Object)item).name = names[i];
            if (type.IsArray) list[i] = item; else list.Add(item);
        }
        f.SetValue(owner, list);
    }

    // What a field holds: a prefab, a scene object above the owner, a new child, or blank art.
    static object Make(Component owner, string key, string name, Type type, int depth)
    {
        bool isComponent = typeof(Component).IsAssignableFrom(type);
        if (!isComponent && type != typeof(GameObject) && type != typeof(Object)) return Art(type);
        Type component;
        bool isPrefab = Prefabs.TryGetValue(key, out component) || type == typeof(Object)
            || name.IndexOf("prefab", StringComparison.OrdinalIgnoreCase) >= 0
            || name.IndexOf("profab", StringComparison.OrdinalIgnoreCase) >= 0;
        if (component == null && !FieldTypes.TryGetValue(key, out component)) component = ComponentFor(name, type);
        object linked = Link(owner, key, type);
        if (linked != null) return linked;
        if (typeof(MonoBehaviour).IsAssignableFrom(type) && !isPrefab)
        {
            // Controllers and dialogs a child points back at are the ones above it in the scene.
            for (Transform p = owner.transform; p != null; p = p.parent)
            {
                Component above = p.GetComponent(type);
                if (above != null && above != owner) return above;
            }
        }
        GameObject go = new GameObject(name);
        go.transform.parent = isPrefab ? m_Holder.transform : owner.transform;
        string under;
        if (Under.TryGetValue(key, out under)) go.transform.parent = owner.transform.Find(under);
        string tag;
        if (Tags.TryGetValue(key, out tag)) go.tag = tag;
        if (Hidden.Contains(key)) go.SetActive(false);
        if (component != null) Fill(Add(go, component), depth + 1);
        Type[] extra;
        if (FieldCompanions.TryGetValue(key, out extra)) foreach (Type t in extra) go.AddComponent(t);
        if (WokenFirst.Contains(key))
        {
            // a root for a moment, it wakes on its own, then goes beside its holder
            go.transform.parent = null;
            go.transform.parent = owner.transform.parent;
        }
        RuntimeAnimatorController controller;
        if (AnimatorStates.TryGetValue(key, out controller)) go.GetComponent<Animator>().runtimeAnimatorController = controller;
        return isComponent ? (object)go.GetComponent(type) : go;
    }

    static GameObject MakeElement(Element e, string name, int depth)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = m_Holder.transform;
        if (e.Type != null)
        {
            Component c = Add(go, e.Type);
            Fill(c, depth + 1);
            e.Set(c);
        }
        return go;
    }

    static T Child<T>(Component owner, string name, int depth) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = owner.transform;
        T c = (T)Add(go, typeof(T));
        Fill(c, depth + 1);
        return c;
    }

    // A component field holds its own class; a GameObject field named after a component class
    // (m_goStoreBuyExDlg, m_prefabEqmItem) carries that class.
    static Type ComponentFor(string name, Type type)
    {
        if (typeof(Component).IsAssignableFrom(type)) return type.IsAbstract || type == typeof(Transform) ? null : type;
        string n = name.StartsWith("m_") ? name.Substring(2) : name;
        foreach (string prefix in new[] { "prefab", "profab", "go" })
        {
            if (n.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) { n = n.Substring(prefix.Length); break; }
        }
        Type t = typeof(Login).Assembly.GetType(n);
        return t != null && typeof(Component).IsAssignableFrom(t) ? t : null;
    }

    // Missing art (textures, sprites, sounds): the engine's blank placeholder.
    static object Art(Type type)
    {
        return type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null;
    }
}
