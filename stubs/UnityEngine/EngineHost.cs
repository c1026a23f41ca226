// Stand-in for the Unity engine's player loop (not the real engine, and not Unity API): EngineHost is
// what the Player and the tests drive. A frame calls Start, FixedUpdate, Update, due Invokes, coroutines,
// LateUpdate, end-of-frame coroutines, then carries out Destroys and scene loads. Hosts points the host
// names in the code's URLs at this machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<Object, double>> pendingDestroys = new List<KeyValuePair<Object, double>>();
        internal static readonly List<KeyValuePair<string, AsyncOperation>> pendingLoads = new List<KeyValuePair<string, AsyncOperation>>();
        internal static double now;
        internal static int frameCount;
        internal static bool inEndOfFrame, quitSent;

        public static Action<string> LoadScene;
        public static Func<string, Object> LoadPrefab;
        public static string ResourcesDir = FindResourcesDir();
        public static RuntimePlatform Platform = RuntimePlatform.WindowsPlayer;
        public static bool QuitRequested;
        public static readonly HashSet<KeyCode> KeysHeld = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();

        public static void PressKey(KeyCode k) { KeysHeld.Add(k); pressed.Add(k); }
        public static void ReleaseKey(KeyCode k) { KeysHeld.Remove(k); released.Add(k); }

        public static IEnumerable<GameObject> Roots
        {
            get { return objects.FindAll(g => !g.destroyed && g.transform.parent == null); }
        }

        /// <summary>
        /// A frame here runs no physics simulation, rendering or OnGUI, all of which Unity's frame
        /// includes.
        /// </summary>
        public static void Frame(float deltaTime = 0.02f)
        {
            Time.deltaTime = deltaTime;
            now += deltaTime;
            frameCount++;
            Input.BeginFrame(pressed, released);
            pressed.Clear(); released.Clear();
            for (int round = 0; round < 10 && RunStarts(); round++) { }
            // FixedUpdate runs exactly once per Frame whatever deltaTime is, unlike Unity's fixed
            // timestep, which can run it zero or several times in one frame.
            Each("FixedUpdate");
            Each("Update");
            RunInvokes();
            RunCoroutines();
            Each("LateUpdate");
            inEndOfFrame = true;
            RunCoroutines();
            inEndOfFrame = false;
            RunDestroys();
            RunLoads();
        }

        // Run and RunUntil keep game time in step with the wall clock, so that replies from servers and
        // downloads can arrive in the game time they take; Frame alone does not wait.
        public static void Run(float seconds, float deltaTime = 0.02f)
        {
            RunUntil(() => false, seconds - deltaTime / 2, deltaTime);
        }

        public static bool RunUntil(Func<bool> done, float maxSeconds, float deltaTime = 0.02f)
        {
            double start = now, end = now + maxSeconds;
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                if (now >= end || QuitRequested) return false;
                Frame(deltaTime);
                int ahead = (int)((now - start) * 1000 - clock.ElapsedMilliseconds);
                if (ahead > 0) Thread.Sleep(ahead);
            }
            return true;
        }

        public static void Reset()
        {
            foreach (GameObject go in objects) { go.destroyed = true; foreach (Component c in go.components) c.destroyed = true; }
            objects.Clear(); behaviours.Clear(); invokes.Clear(); coroutines.Clear();
            pendingDestroys.Clear(); pendingLoads.Clear();
            KeysHeld.Clear(); pressed.Clear(); released.Clear();
            Input.BeginFrame(pressed, released);
            now = 0; frameCount = 0; Time.deltaTime = 0.02f;
            QuitRequested = quitSent = false;
            PlayerPrefs.Reload();
        }

        static string FindResourcesDir()
        {
            string env = Environment.GetEnvironmentVariable("GAME_RESOURCES");
            if (!string.IsNullOrEmpty(env)) return env;
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "data", "boomXml")))
                        return Path.Combine(d.FullName, "data", "Resources");
            return Path.Combine(AppContext.BaseDirectory, "Resources");
        }

        // ---- objects, in tree order ----
        internal static IEnumerable<GameObject> ActiveObjects()
        {
            for (int i = 0; i < objects.Count; i++)
                if (objects[i].transform.parent == null)
                    foreach (GameObject g in ActiveTree(objects[i])) yield return g;
        }
        static IEnumerable<GameObject> ActiveTree(GameObject go)
        {
            if (go.destroyed || !go.activeSelf) yield break;
            yield return go;
            List<Transform> children = go.transform.children;
            for (int i = 0; i < children.Count; i++)
                foreach (GameObject g in ActiveTree(children[i].gameObject)) yield return g;
        }

        // applies a change (active flag, parent) and calls Awake/OnEnable/OnDisable for what it switched
        internal static void ChangeActivation(GameObject go, Action change)
        {
            List<GameObject> tree = go.Tree(true);
            bool[] was = tree.ConvertAll(g => g.activeInHierarchy).ToArray();
            change();
            for (int i = 0; i < tree.Count; i++)
            {
                bool isNow = tree[i].activeInHierarchy;
                if (isNow && !was[i]) Activate(tree[i]);
                else if (!isNow && was[i]) Deactivate(tree[i]);
            }
        }

        internal static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour && go.activeInHierarchy) Activate((MonoBehaviour)c);
        }
        internal static void Activate(MonoBehaviour mb)
        {
            if (mb.destroyed) return;
            if (!mb.awoken) { mb.awoken = true; Messages.Call(mb, "Awake"); }
            if (mb.enabled && !mb.enableCalled && !mb.destroyed && mb.gameObject.activeInHierarchy) { mb.enableCalled = true; Messages.Call(mb, "OnEnable"); }
        }
        static void Deactivate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null) continue;
                StopCoroutines(mb);
                if (mb.enableCalled) { mb.enableCalled = false; Messages.Call(mb, "OnDisable"); }
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o == null) return;
            GameObject go = o as GameObject;
            if (go != null)
            {
                List<GameObject> tree = go.Tree(true);
                foreach (GameObject g in tree) if (g.activeInHierarchy) Deactivate(g);
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToArray())
                        if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) Messages.Call(c, "OnDestroy");
                Transform p = go.transform.parent;
                if (p != null) p.children.Remove(go.transform);
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.components) Forget(c);
                    g.destroyed = true;
                    objects.Remove(g);
                }
                return;
            }
            Component comp = o as Component;
            if (comp is Transform) { Debug.LogError("Destroying the transform component is not allowed."); return; }
            if (comp != null)
            {
                MonoBehaviour mb = comp as MonoBehaviour;
                if (mb != null)
                {
                    StopCoroutines(mb);
                    if (mb.enableCalled) { mb.enableCalled = false; Messages.Call(mb, "OnDisable"); }
                    if (mb.awoken) Messages.Call(mb, "OnDestroy");
                }
                comp.gameObject.components.Remove(comp);
                Forget(comp);
                return;
            }
            o.destroyed = true;
        }
        static void Forget(Component c)
        {
            c.destroyed = true;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null) return;
            behaviours.Remove(mb);
            invokes.RemoveAll(i => i.owner == mb);
            StopCoroutines(mb);
        }

        // ---- the frame's phases ----
        static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy; }

        static bool RunStarts()
        {
            bool any = false;
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.started && mb.awoken && Live(mb)) { mb.started = true; any = true; Messages.Call(mb, "Start"); }
            return any;
        }

        static void Each(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.started && Live(mb)) Messages.Call(mb, message);
        }

        internal sealed class InvokeEntry { internal MonoBehaviour owner; internal string name; internal double due; internal float rate; }

        internal static void AddInvoke(MonoBehaviour mb, string name, float time, float rate)
        {
            if (mb.destroyed) return;
            invokes.Add(new InvokeEntry { owner = mb, name = name, due = now + time, rate = rate });
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in invokes.ToArray())
            {
                if (e.due > now + 1e-6 || !invokes.Contains(e)) continue;
                if (e.rate < 0) invokes.Remove(e);
                else e.due = Math.Max(e.due + e.rate, now + 1e-5);
                if (e.owner.destroyed) { invokes.Remove(e); continue; }
                if (!Messages.Call(e.owner, e.name))
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.name + " couldn't be called.");
            }
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (owner.destroyed || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (Coroutine c in coroutines) if (c.owner == mb) c.done = true;
            coroutines.RemoveAll(c => c.done);
        }

        static void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || c.done) { c.done = true; coroutines.Remove(c); return; }
            object y = c.routine.Current;
            if (y is IEnumerator) y = StartCoroutine(c.owner, (IEnumerator)y, null);
            c.wait = y;
            c.frame = frameCount;
            c.inEndOfFrame = inEndOfFrame;
            WaitForSeconds w = y as WaitForSeconds;
            c.resumeAt = w == null ? 0 : now + w.seconds;
        }

        static bool Ready(Coroutine c)
        {
            object y = c.wait;
            if (y is WaitForEndOfFrame) return inEndOfFrame && (frameCount > c.frame || !c.inEndOfFrame);
            if (inEndOfFrame) return false;
            if (y is Coroutine) return ((Coroutine)y).done;
            if (y is WWW) return ((WWW)y).isDone;
            if (y is AsyncOperation) return ((AsyncOperation)y).isDone;
            if (frameCount <= c.frame) return false;
            return !(y is WaitForSeconds) || now + 1e-6 >= c.resumeAt;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
                if (!c.done && Ready(c)) Step(c);
        }

        // ---- end of frame ----
        static void RunDestroys()
        {
            foreach (KeyValuePair<Object, double> d in pendingDestroys.ToArray())
                if (d.Value <= now + 1e-6)
                {
                    pendingDestroys.Remove(d);
                    DestroyNow(d.Key);
                }
        }

        static void RunLoads()
        {
            while (pendingLoads.Count > 0)
            {
                KeyValuePair<string, AsyncOperation> load = pendingLoads[0];
                pendingLoads.RemoveAt(0);
                foreach (GameObject root in new List<GameObject>(Roots))
                    if (!root.dontDestroy) DestroyNow(root);
                if (LoadScene != null) LoadScene(load.Key);
                else Debug.LogWarning("EngineHost.LoadScene is not set; scene '" + load.Key + "' left empty.");
                foreach (MonoBehaviour mb in behaviours.ToArray())
                {
                    if (!mb.awoken || !Live(mb)) continue;
                    System.Reflection.MethodInfo m = Messages.Find(mb.GetType(), "OnLevelWasLoaded", 0) ?? Messages.Find(mb.GetType(), "OnLevelWasLoaded", 1);
                    // OnLevelWasLoaded always receives 0 as its level here, where Unity passes the
                    // loaded scene's index.
                    if (m != null) Messages.Invoke(mb, m, 0, true);
                }
                load.Value.progress = 1f;
                load.Value.isDone = true;
            }
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal object wait;
        internal int frame;
        internal bool inEndOfFrame, done;
        internal double resumeAt;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }


    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }

    // One setting pointing the host names and addresses the code names at this machine.
    public static class Hosts
    {
        // env GAME_HOSTS: "name=addr,name2=addr,*=addr"; unset: host unchanged
        public static string Resolve(string host)
        {
            string env = Environment.GetEnvironmentVariable("GAME_HOSTS");
            if (string.IsNullOrEmpty(env)) return host;
            string any = null;
            foreach (string entry in env.Split(','))
            {
                int eq = entry.IndexOf('=');
                if (eq <= 0) continue;
                string name = entry.Substring(0, eq).Trim(), addr = entry.Substring(eq + 1).Trim();
                if (string.Equals(name, host, StringComparison.OrdinalIgnoreCase)) return addr;
                if (name == "*") any = addr;
            }
            return any ?? host;
        }
    }
}
