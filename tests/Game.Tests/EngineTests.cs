// The game's scripts on the engine stand-in: lifecycle, Invoke, coroutines, SendMessage, scene loads
// and the destroyed-object-equals-null rule, seen through the project's own classes.
using UnityEngine;
using Xunit;

public class EngineTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so EngineHost.Reset runs before every test and
    /// objects made by one test cannot leak into the next.
    /// </summary>
    public EngineTests() { EngineHost.Reset(); }

    // The confirm dialog prefab as a scene would hold it: under an inactive holder, its own tween
    // and two labels wired into the inspector fields.
    static GameObject ConfirmPrefab()
    {
        GameObject holder = new GameObject("(prefabs)");
        // The holder makes the prefab inactive in the hierarchy. The timeout test relies on
        // FindObjectOfType then reporting only the instantiated copy, never this template.
        holder.SetActive(false);
        GameObject go = new GameObject("CommConfirmDlg");
        go.transform.parent = holder.transform;
        CommConfirmDlg dlg = go.AddComponent<CommConfirmDlg>();
        dlg.m_tweenScaleOverWrite = go.AddComponent<TweenScale>();
        dlg.m_tweenScaleOverWrite.duration = 0.3f;
        dlg.m_ulNote = new GameObject("Note").AddComponent<UILabel>();
        dlg.m_ulNote.transform.parent = go.transform;
        dlg.m_ulErrNote = new GameObject("ErrNote").AddComponent<UILabel>();
        dlg.m_ulErrNote.transform.parent = go.transform;
        // Resources.Load tries files under ResourcesDir first and falls back to this hook. Here
        // only the name "CommConfirmDlg" yields the prefab, and any other name gives null.
        EngineHost.LoadPrefab = name => name == "CommConfirmDlg" ? go : null;
        return go;
    }

    [Fact]
    public void ThirdServerTimeoutInARowShowsTheConfirmDialogAndGoes()
    {
        GameObject prefab = ConfirmPrefab();
        ServerTimeout.SetTimeout("zero", 100f);
        ServerTimeout.ResetTimeout("zero");   // the expiry count starts again at 0
        // All three keys expire 0.2 s from now. The test name ties the dialog to the third expiry
        // in a row.
        foreach (string key in new[] { "k1", "k2", "k3" }) ServerTimeout.SetTimeout(key, 0.2f);

        // At 0.1 s no key has expired yet, so no dialog may exist. The next Run brings the total
        // to 0.3 s, past every expiry.
        EngineHost.Run(0.1f);
        Assert.Null(Object.FindObjectOfType(typeof(CommConfirmDlg)));
        EngineHost.Run(0.2f);

        CommConfirmDlg dlg = (CommConfirmDlg)Object.FindObjectOfType(typeof(CommConfirmDlg));
        Assert.NotNull(dlg);
        Assert.NotSame(prefab, dlg.gameObject);
        // The label was inside the copied tree, so Instantiate pointed the clone's field at the
        // clone's own child rather than the prefab's.
        Assert.Same(dlg.transform, dlg.m_ulErrNote.transform.parent);
        Assert.Contains("k3", dlg.m_ulErrNote.text);
        // The prefab's label stays empty, which shows the error text went only to the clone.
        Assert.Equal("", prefab.GetComponent<CommConfirmDlg>().m_ulErrNote.text);
        Assert.True(GameObject.Find("_ServerTimeoutk3") == null);
        Assert.True(GameObject.Find("_ServerTimeoutk1") == null);   // an expired key is let go, so it can time out again
    }

    [Fact]
    public void ConfirmDialogHidesOnOkThenCallsBackAndIsDestroyed()
    {
        ConfirmPrefab();
        CommConfirmDlg dlg = Global.ShowCommConfirm(null, "note", "err");
        bool ok = false;
        dlg.OnOKCallBack = () => ok = true;
        // 0.5 s is longer than the 0.3 s tween set on the prefab, so the opening scale has
        // finished at full size.
        EngineHost.Run(0.5f);
        Assert.Equal(Vector3.one, dlg.transform.localScale);

        // SendMessage finds the handler by its method name on the dialog's object.
        dlg.gameObject.SendMessage("OnOKClick");
        EngineHost.Run(0.1f);
        // After only 0.1 s the closing tween is still running: the callback has not fired and the
        // scale is below 1.
        Assert.False(ok);
        Assert.True(dlg.transform.localScale.x < 1f);
        EngineHost.Run(0.4f);

        Assert.True(ok);
        // dlg is still a live reference, but the destroyed-equals-null rule makes both it and its
        // GameObject compare equal to null.
        Assert.True(dlg == null);
        Assert.True(dlg.gameObject == null);
    }

    [Fact]
    public void ServerTimeoutKeepsAcrossScenesUntilTheMainSceneLoads()
    {
        string loaded = null;
        // The hook records which scene would load instead of loading one.
        EngineHost.LoadScene = name => loaded = name;
        ServerTimeout timeout = ServerTimeout.instance;
        GameObject sceneObject = new GameObject("Blocks");

        Loading.LoadScence(Loading.Scences.MainMenu, true);
        EngineHost.Frame();
        Assert.Equal("MainMenu", loaded);
        // The load destroys objects that were not kept with DontDestroyOnLoad, while the timeout
        // object survives.
        Assert.True(sceneObject == null);
        Assert.True(timeout != null);

        Loading.LoadScence(Loading.Scences.SceneMain, true);
        EngineHost.Frame();
        EngineHost.Frame();
        Assert.Equal("SceneMain", loaded);
        Assert.True(timeout == null);
    }

    [Fact]
    public void GuideWaitStepCountsDownOnItsLabel()
    {
        GameObject go = new GameObject("Step__05");
        GuideContentWait step = go.AddComponent<GuideContentWait>();
        Assert.False(go.activeSelf);                  // Awake hides every step
        step.m_ulCount = new GameObject("Count").AddComponent<UILabel>();
        step.m_ulCount.transform.parent = go.transform;

        step.Init();
        Assert.True(go.activeSelf);
        // The counter starts at 3. After 1.1 s it reads 2, and by 3.1 s in total it has been
        // cleared.
        Assert.Equal("3", step.m_ulCount.text);
        EngineHost.Run(1.1f);
        Assert.Equal("2", step.m_ulCount.text);
        EngineHost.Run(2f);
        Assert.Equal("", step.m_ulCount.text);
    }

    [Fact]
    public void ButtonClickSwitchesATargetWhoseUpdateRunsOnlyWhileActive()
    {
        // GameSetting.attr is static and would otherwise carry a value from another test into this
        // one.
        GameSetting.attr.blueCrystal = 0;
        GameObject crystal = new GameObject("crystal");
        crystal.AddComponent<DestroyBlueCrystal>().id = 1;
        UIButtonActivate button = new GameObject("button").AddComponent<UIButtonActivate>();
        button.target = crystal;
        // With state false, a click deactivates the target.
        button.state = false;

        button.gameObject.SendMessage("OnClick");     // a private handler
        EngineHost.Run(0.2f);
        Assert.False(crystal.activeSelf);
        // The crystal is only deactivated, not destroyed, while it is inactive.
        Assert.True(crystal != null);

        button.state = true;
        button.gameObject.SendMessage("OnClick");
        // Once the second click reactivates it, the crystal's own Update runs, and within one
        // frame it is destroyed.
        EngineHost.Frame();
        Assert.True(crystal == null);
    }
}
