// Stand-in for the NGUI plug-in's EventDelegate (not NGUI): a callback list entry, set from code
// (Callback) or as a scene would wire it (target component + method name, called by reflection).
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;
    [System.NonSerialized] Callback mCallback;
    public bool oneShot;

    public EventDelegate(Callback call) { mCallback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

    public bool Execute()
    {
        if (mCallback != null) { mCallback(); return true; }
        if (mTarget == null || string.IsNullOrEmpty(mMethodName)) return false;
        for (System.Type t = mTarget.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo mi = t.GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
            if (mi == null) continue;
            try { mi.Invoke(mTarget, null); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            return true;
        }
        Debug.LogError("EventDelegate: " + mTarget.GetType() + " has no method " + mMethodName + "()");
        return false;
    }

    bool Same(Callback call)
    {
        return mCallback != null && mCallback.Equals(call);
    }

    // Runs every entry, dropping one-shot ones; an entry may change the list while it runs (e.g. Set on the same list).
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; ++i)
        {
            EventDelegate del = list[i];
            if (del == null) continue;
            del.Execute();
            if (del.oneShot && i < list.Count && list[i] == del) list.RemoveAt(i--);
        }
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return;
        list.Clear();
        list.Add(new EventDelegate(callback));
    }

    // Appends the callback unless the list already holds it.
    public static void Add(List<EventDelegate> list, Callback callback) { Add(list, callback, false); }

    public static void Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return;
        foreach (EventDelegate del in list)
            if (del != null && del.Same(callback)) { del.oneShot = oneShot; return; }
        list.Add(new EventDelegate(callback) { oneShot = oneShot });
    }
}
