// Stand-in for the main menu's and the tutorial's scene content (not the real scene files): in
// MainMenu the share-result receiver (ShareLis, which the platform's share callback is sent to) and
// the settings (sound and music toggles, language list); in Battle the PVP lucky draw (GiftLis); and
// in MainMenu, Adventure, Rank and Battle a GuideManager whose steps, objects named Step__NN after the
// GuideManager.Step they show (GuideContent reads the number from the name), point at the screen
// objects they lead the player through; and the developers' harness ServerTest as a scene of its own.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
    static string m_Scene;    // the scene being built

    // The tutorial's steps in each scene: GuideManager.Step -> the GuideContent class shown for it.
    static readonly Dictionary<string, Dictionary<int, Type>> GuideSteps = new Dictionary<string, Dictionary<int, Type>>
    {
        { "MainMenu", new Dictionary<int, Type>
            {
                { 1, typeof(GuideStory) },              // the village chief's story
                { 2, typeof(GuideHouse) },              // the adventure house
                { 16, typeof(GuideHouse) },             // the rank house
                { 19, typeof(GuideShowPublicNote) },    // the activity note
                { 20, typeof(GuideNoteForBtn) },        // the store, match ticket and prize buttons
                { 21, typeof(GuideNoteForBtn) },
                { 22, typeof(GuideNoteForBtn) },
                { 23, typeof(GuideSlip) },              // turn the wheel to the PVP lift
                { 24, typeof(GuideHouse) },             // the PVP lift
                { 30, typeof(GuideEndShow) },           // the newbie gift (also where GuideHouse.Jump ends)
            } },
        { "Adventure", new Dictionary<int, Type>
            {
                { 3, typeof(GuideChooseLevel) },        // level 1
                { 4, typeof(GuideChooseRole) },
                { 5, typeof(GuideChooseEquit) },
                { 6, typeof(GuideContentWait) },
                { 7, typeof(GuideChooseConfirm) },      // confirm: the map walkthrough opens
                { 8, typeof(GuideWaitMap) },            // ... and its end plays level 1
                { 9, typeof(GuideChooseLevel) },        // level 2
                { 10, typeof(GuideChoosePropItem) },
                { 11, typeof(GuideChooseProp) },
                { 12, typeof(GuideContentWait) },
                { 13, typeof(GuideChooseConfirm) },
                { 14, typeof(GuideWaitMap) },
                { 15, typeof(GuideSettingWaitQuit) },   // back from level 2: the quit button
            } },
        { "Rank", new Dictionary<int, Type>
            {
                { 17, typeof(GuideContentWait) },
                { 18, typeof(GuideSettingQuit) },
            } },
        { "Battle", new Dictionary<int, Type>
            {
                { 25, typeof(GuideShowUnlock) },        // the locked arm
                { 26, typeof(GuideBattleNote) },        // its unlock note
                { 27, typeof(GuideBattleInfoDlgQuit) },
                { 28, typeof(GuideBattleShare) },
                { 29, typeof(GuideContentWait) },       // the match ticket note
                { 30, typeof(GuideEndShow) },
            } },
    };

    // Fields pointing at an object elsewhere in the scene: "<owner object or class>.<field>" -> the
    // object's path from its root (a missing last part is made there).
    static readonly Dictionary<string, string> Links = new Dictionary<string, string>
    {
        { "GuideHouse.m_DragPanelContents_BG", "MainMenu/m_goBg" },
        { "GuideSlip.m_DragPanelContents_BG", "MainMenu/m_goBg" },
        { "GuideSlip.m_goScreenMove", "MainMenu/m_goScreenMove" },
        { "GuideChooseLevel.m_AdventureMng", "AdventureMng" },
        { "GuideMap.m_AdventureMng", "AdventureMng" },
        { "Step__03.m_goChooseLevelContainer", "AdventureMng/Glass_L1" },
        { "Step__09.m_goChooseLevelContainer", "AdventureMng/Glass_L2" },
        { "GuideChooseRole.m_RoleSettingDlg", "AdventureMng/m_AdventureRoleSettingDlg" },
        { "GuideChooseEquit.m_RoleSettingDlg", "AdventureMng/m_AdventureRoleSettingDlg" },
        { "GuideChooseConfirm.m_RoleSettingDlg", "AdventureMng/m_AdventureRoleSettingDlg" },
        { "GuideChoosePropItem.m_RoleSettingDlg", "AdventureMng/m_AdventureRoleSettingDlg" },
        { "GuideChoosePropItem.m_goPropItem", "AdventureMng/m_AdventureRoleSettingDlg/PropTab" },
        { "GuideChooseProp.m_RoleSettingPropDlg", "AdventureMng/m_AdventureRoleSettingDlg/m_goProp" },
        { "GuideChooseConfirm.m_goGuideMap", "GuideManager/GuideMap" },
        { "GuideWaitMap.m_GuideMap", "GuideManager/GuideMap" },
        { "GuideShowUnlock.m_RoleSettingDlg", "BattleRoleSettingDlg" },
        { "GuideShowUnlock.m_goUnlockContainer", "BattleRoleSettingDlg/m_ArmChooseContainer" },
    };

    // Inspector values of the steps: "<step object>.<field>" -> value.
    static readonly Dictionary<string, object> Values = new Dictionary<string, object>
    {
        { "Step__20.m_iAutoQuitTime", 3 },
        { "Step__21.m_iAutoQuitTime", 3 },
        { "Step__22.m_iAutoQuitTime", 3 },
        // done once the wheel is turned left past 355 degrees
        { "Step__23.m_fDragAngleZ", 355f },
    };

    static Scenes()
    {
        Controllers["MainMenu"] = Controllers["MainMenu"].Concat(new[] { typeof(ShareLis), typeof(GuideManager) }).ToArray();
        Controllers["Adventure"] = Controllers["Adventure"].Concat(new[] { typeof(GuideManager) }).ToArray();
        Controllers["Rank"] = Controllers["Rank"].Concat(new[] { typeof(GuideManager) }).ToArray();
        Controllers["Battle"] = Controllers["Battle"].Concat(new[] { typeof(GiftLis), typeof(GuideManager) }).ToArray();
        // the developers' harness ServerTest, run as the first scene (Player --scene ServerTest)
        Controllers["ServerTest"] = new[] { typeof(ServerTest) };

        AddChildren(typeof(MainMenu), (c, depth) =>
        {
            Child<SoundContainer>(c, "SoundContainer", depth);
            Child<LanguageSelection>(c, "LanguageSelection", depth);
        });
        AddChildren(typeof(GuideManager), GuideChildren);
        // GuideShowUnlock turns off the message of the arm item's "Info" child and takes its button
        AddChildren(typeof(ArmItem), (c, depth) => Child<UIButtonMessage>(c, "Info", depth));
        AddCompanions(typeof(ArmItem), typeof(UIButton));
        AddCompanions(typeof(GuideMap), typeof(UIPanel));

        Prefabs.Add("PriceDlg.m_goShareDlg", typeof(ShareDlg));
        Prefabs.Add("Share.m_goShareDlg", typeof(ShareDlg));
        Prefabs.Add("GuideShowPublicNote.m_goPublicNoteDlg", typeof(PublicNoteDlg));

        // the prize button's picture (greyed once claimed) and the wheel's drag surface
        FieldCompanions.Add("MainMenu.m_ubPrice", new[] { typeof(UISprite) });
        FieldCompanions.Add("MainMenu.m_goBg", new[] { typeof(DragPanelContents) });
        FieldCompanions.Add("GuideHouse.m_goHouse", new[] { typeof(UIButton), typeof(BoxCollider) });
        FieldCompanions.Add("Step__03.m_goChooseLevelContainer", new[] { typeof(UIButton) });
        FieldCompanions.Add("Step__09.m_goChooseLevelContainer", new[] { typeof(UIButton) });
        FieldCompanions.Add("GuideChoosePropItem.m_goPropItem", new[] { typeof(UIButton) });
        FieldCompanions.Add("GuideMap.m_goBtns", new[] { typeof(UIButton) });
        FieldCompanions.Add("GuideMap.m_goNotes", new[] { typeof(UIButtonMessage) });
        // the map walkthrough's three notes and the buttons they explain
        ArtNames.Add("GuideMap.m_goBtns", new[] { "Joy", "Bomb", "Tools" });
        ArtNames.Add("GuideMap.m_goNotes", new[] { "JoyNote", "BombNote", "ToolsNote" });
    }

    static void AddChildren(Type type, Action<Component, int> children)
    {
        Action<Component, int> before;
        Children[type] = Children.TryGetValue(type, out before) ? before + children : children;
    }

    static void AddCompanions(Type type, params Type[] companions)
    {
        Type[] before;
        Companions[type] = Companions.TryGetValue(type, out before) ? before.Concat(companions).ToArray() : companions;
    }

    // A GuideManager's steps in this scene, each with the hide tween (group 2) whose end tells the
    // manager the step is done; in Adventure also the map walkthrough, shown when a step opens it.
    static void GuideChildren(Component manager, int depth)
    {
        Dictionary<int, Type> steps;
        if (!GuideSteps.TryGetValue(m_Scene, out steps)) return;
        if (m_Scene == "Adventure") Child<GuideMap>(manager, "GuideMap", depth).gameObject.SetActive(false);
        foreach (KeyValuePair<int, Type> step in steps)
        {
            GameObject go = new GameObject("Step__" + step.Key.ToString("00"));
            go.transform.parent = manager.transform;
            TweenAlpha hide = go.AddComponent<TweenAlpha>();
            hide.tweenGroup = 2;
            hide.duration = 0.2f;
            hide.to = 0f;
            Component content = Add(go, step.Value);
            Fill(content, depth + 1);
            foreach (KeyValuePair<string, object> v in Values)
            {
                if (v.Key.StartsWith(go.name + "."))
                    content.GetType().GetField(v.Key.Substring(go.name.Length + 1)).SetValue(content, v.Value);
            }
        }
    }

    // The object a field links to in the scene being built, carrying the field's class and the
    // field's companions; null when the field has no link.
    static object Link(Component owner, string key, Type type)
    {
        string path;
        if (!Links.TryGetValue(owner.name + key.Substring(key.IndexOf('.')), out path) && !Links.TryGetValue(key, out path)) return null;
        string[] parts = path.Split(new[] { '/' }, 2);
        GameObject root = EngineHost.Roots.FirstOrDefault(r => r.name == parts[0]);
        if (root == null) return null;
        Transform t = parts.Length == 1 ? root.transform : root.transform.Find(parts[1]);
        if (t == null)
        {
            int slash = parts[1].LastIndexOf('/');
            Transform parent = slash < 0 ? root.transform : root.transform.Find(parts[1].Substring(0, slash));
            if (parent == null) return null;
            t = new GameObject(parts[1].Substring(slash + 1)).transform;
            t.parent = parent;
        }
        GameObject go = t.gameObject;
        Type[] extra;
        string ownKey = owner.name + key.Substring(key.IndexOf('.'));
        if (FieldCompanions.TryGetValue(ownKey, out extra) || FieldCompanions.TryGetValue(key, out extra))
            foreach (Type c in extra) if (go.GetComponent(c) == null) go.AddComponent(c);
        if (!typeof(Component).IsAssignableFrom(type)) return go;
        return go.GetComponent(type) ?? go.AddComponent(type);
    }
}
