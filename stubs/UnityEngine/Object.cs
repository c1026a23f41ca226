// Stand-in for the Unity engine's Object (not the real engine): names, the destroyed-object-equals-null
// rule, Instantiate (clones a GameObject tree, copying the serialized fields of its components and
// pointing references into the tree at the clones), Destroy, DontDestroyOnLoad, FindObjectOfType.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string m_Name = "";

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && destroyed; }
        public override int GetHashCode() { return RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static Object Instantiate(Object original) { return Clone(original, false, Vector3.zero, Quaternion.identity); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, true, position, rotation); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineHost.pendingDestroys.Add(new KeyValuePair<Object, double>(obj, EngineHost.now + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target is Component ? ((Component)target).gameObject : null);
            // A target that is not a root is handled here by marking its whole root hierarchy as
            // kept. Unity applies DontDestroyOnLoad only to root objects and only warns for
            // others.
            if (go != null) go.transform.root.gameObject.dontDestroy = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in EngineHost.ActiveObjects())
            {
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            }
            return found.ToArray();
        }

        // ---- cloning ----
        static Object Clone(Object original, bool place, Vector3 position, Quaternion rotation)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original is Component ? ((Component)original).gameObject : null);
            if (src == null)
            {
                // In this stub, an Object that is neither a GameObject nor a Component is copied
                // with MemberwiseClone, so every field is copied and reference fields stay shared.
                // Unity copies only serialized data.
                Object copy = (Object)original.MemberwiseClone();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            List<GameObject> made = new List<GameObject>();
            GameObject root = CopyTree(src, null, map, made);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
            root.name = src.name + "(Clone)";
            if (place) { root.transform.position = position; root.transform.rotation = rotation; }
            foreach (GameObject go in made)
            {
                EngineHost.objects.Add(go);
                foreach (Component c in go.components)
                    if (c is MonoBehaviour) EngineHost.behaviours.Add((MonoBehaviour)c);
            }
            foreach (GameObject go in made)
                if (!go.destroyed && go.activeInHierarchy) EngineHost.Activate(go);
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
        {
            GameObject go = new GameObject(src.name, false);
            made.Add(go);
            go.activeSelf = src.activeSelf; go.layer = src.layer; go.tag = src.tag;
            map[src] = go; map[src.transform] = go.transform;
            Transform t = go.transform, s = src.transform;
            t.localPosition = s.localPosition; t.localRotation = s.localRotation; t.localScale = s.localScale;
            if (parent != null) { t.m_Parent = parent; parent.children.Add(t); }
            foreach (Component c in src.components)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.m_GameObject = go;
                go.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in s.children.ToArray()) CopyTree(child.gameObject, t, map, made);
            return go;
        }

        static readonly object Skip = new object();

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            if (src is Behaviour) ((Behaviour)dst).m_Enabled = ((Behaviour)src).m_Enabled;
            for (Type t = src.GetType(); t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                 && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in SerializedFields(t))
                {
                    object v = CloneValue(f.GetValue(src), map, 0);
                    if (v != Skip) f.SetValue(dst, v);
                }
        }

        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] SerializedFields(Type t)
        {
            FieldInfo[] fs;
            lock (fieldCache)
                if (!fieldCache.TryGetValue(t, out fs))
                {
                    List<FieldInfo> list = new List<FieldInfo>();
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if ((f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly
                            && !typeof(Delegate).IsAssignableFrom(f.FieldType))
                            list.Add(f);
                    fieldCache[t] = fs = list.ToArray();
                }
            return fs;
        }

        static object CloneValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null) return null;
            Object o = v as Object;
            if (!ReferenceEquals(o, null)) { Object m; return map.TryGetValue(o, out m) ? m : o; }
            Type t = v.GetType();
            if (t.IsValueType || v is string) return v;
            if (depth > 7) return Skip;
            if (v is Array)
            {
                Array a = (Array)v;
                if (a.Rank != 1) return Skip;
                Array n = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) { object e = CloneValue(a.GetValue(i), map, depth + 1); if (e != Skip) n.SetValue(e, i); }
                return n;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList n = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v) { object c = CloneValue(e, map, depth + 1); n.Add(c == Skip ? null : c); }
                return n;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && (t.Namespace == null || !t.Namespace.StartsWith("System")))
            {
                object n = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
                for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
                    foreach (FieldInfo f in SerializedFields(b))
                    {
                        object e = CloneValue(f.GetValue(v), map, depth + 1);
                        if (e != Skip) f.SetValue(n, e);
                    }
                return n;
            }
            return Skip;
        }
    }
}
