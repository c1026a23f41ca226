// Stand-in for the Unity engine's built-in components and assets (not the real engine): renderers,
// Animator (a bag of parameters; the current state's tag is the last bool set true, its name the one
// its controller gives for them, else the state last Play()ed), Animation, AudioSource, Camera
// (orthographic screen-to-world maths), TextMesh, ParticleSystem, colliders with a 2D box test for
// Physics2D.Raycast, LayerMask, and blank Sprite, Texture, Material, Shader, Mesh and AudioClip
// placeholders; GUILayout as a no-op.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        Material m_Material;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public Material material { get { return m_Material ?? (m_Material = new Material()); } }
        public int sortingOrder;
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class MeshFilter : Component
    {
        Mesh m_Mesh;
        public Mesh mesh { get { return m_Mesh ?? (m_Mesh = new Mesh()); } }
    }
    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Color[] colors { get; set; } = new Color[0];
        public int vertexCount { get { return vertices.Length; } }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        public Vector2 mainTextureScale { get; set; } = new Vector2(1, 1);
        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { float v; return floats.TryGetValue(name, out v) ? v : 0f; }
    }
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
    }
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }
    public class Sprite : Object { }
    public class AudioClip : Object
    {
        public float length { get; set; }
    }

    public struct AnimatorStateInfo
    {
        readonly string m_Name, m_Tag;
        internal AnimatorStateInfo(string name, string tag) { m_Name = name; m_Tag = tag; }
        public bool IsName(string name) { return m_Name == name; }
        public bool IsTag(string tag) { return m_Tag == tag; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        string stateName = "", stateTag = "";

        /// <summary>
        /// Setting a bool true also makes its name the current state's tag; Unity's SetBool only
        /// sets the parameter, and states change through the controller's transitions.
        /// </summary>
        public void SetBool(string name, bool value) { bools[name] = value; if (value) stateTag = name; }
        public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }
        public void SetInteger(string name, int value) { ints[name] = value; }
        public int GetInteger(string name) { int v; return ints.TryGetValue(name, out v) ? v : 0; }
        /// <summary>
        /// Only records the name for GetCurrentAnimatorStateInfo; nothing plays, unlike Unity.
        /// </summary>
        public void Play(string stateName) { this.stateName = stateName; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            // layerIndex is ignored, so every layer reports the same state; Unity keeps a state
            // per layer.
            return new AnimatorStateInfo(runtimeAnimatorController != null ? runtimeAnimatorController.State(this, stateTag) : stateName, stateTag);
        }
        public RuntimeAnimatorController runtimeAnimatorController;
    }
    // The controller asset (its states and transitions are not in the repository; the scene table
    // gives them): the current state's name from the animator's parameters and its tag.
    public class RuntimeAnimatorController : Object
    {
        public readonly Func<Animator, string, string> State;
        public RuntimeAnimatorController(Func<Animator, string, string> state) { State = state; }
    }

    public class AnimationState
    {
        public float speed = 1f;
    }
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public string playing;
        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                // An unknown name makes and keeps a new AnimationState here, where Unity's indexer
                // gives null.
                if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState();
                return s;
            }
        }
        /// <summary>
        /// Both Play overloads always return true; Unity returns false when there is no clip to
        /// play.
        /// </summary>
        public bool Play() { playing = ""; return true; }
        public bool Play(string animation) { playing = animation; return true; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1f;
        bool playing;
        double started;
        public bool isPlaying { get { return playing && (loop || clip == null || EngineHost.now < started + clip.length); } }
        public void Play() { playing = true; started = EngineHost.now; }
        public void Stop() { playing = false; }
        /// <summary>
        /// Does nothing in this stub; Unity plays the clip once.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        /// <summary>
        /// Falls back to the first enabled camera of any tag; Unity's Camera.main gives null when
        /// no enabled camera is tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (GameObject go in EngineHost.ActiveObjects())
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c == null || !c.enabled) continue;
                    if (go.tag == "MainCamera") return c;
                    if (first == null) first = c;
                }
                return first;
            }
        }
        public static Camera mainCamera { get { return main; } }

        /// <summary>
        /// Rotation, perspective and the camera's viewport rect are ignored, unlike Unity. Example:
        /// 800x600 screen, orthographicSize 5, camera at the origin: pixel (800, 300) gives x = 1 *
        /// 5 * 4/3 ≈ 6.67 and y = 0.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            float aspect = (float)Screen.width / Screen.height;
            return new Vector3(c.x + (p.x / Screen.width * 2f - 1f) * orthographicSize * aspect,
                               c.y + (p.y / Screen.height * 2f - 1f) * orthographicSize, c.z + p.z);
        }
    }

    public class TextMesh : Component
    {
        public string text = "";
        public float characterSize = 1f;
        public Color color = Color.white;
    }

    // alive for duration seconds after it is made (an effect's lifetime), or for good when looping
    public class ParticleSystem : Component
    {
        readonly double born = EngineHost.now;
        public float duration = 1f;
        public bool loop;
        /// <summary>
        /// Alive is judged by game time since the component was made, not by live particles as in
        /// Unity.
        /// </summary>
        public bool IsAlive() { return loop || EngineHost.now < born + duration; }
    }

    public class Collider : Component
    {
        [SerializeField] bool m_Enabled = true;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
    }
    public class BoxCollider : Collider { }

    public class Collider2D : Behaviour
    {
        internal virtual bool Hit(Vector2 origin, Vector2 dir, float distance, out float t) { t = 0; return false; }
    }
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1), offset;

        internal override bool Hit(Vector2 o, Vector2 d, float distance, out float t)
        {
            // The box is treated as axis-aligned: the transform's rotation is ignored, unlike
            // Unity.
            Vector3 s = transform.lossyScale, p = transform.position;
            float hx = Math.Abs(size.x * s.x) / 2, hy = Math.Abs(size.y * s.y) / 2, cx = p.x + offset.x * s.x, cy = p.y + offset.y * s.y;
            float t0 = 0, t1 = distance;
            t = 0;
            if (!Slab(o.x, d.x, cx - hx, cx + hx, ref t0, ref t1) || !Slab(o.y, d.y, cy - hy, cy + hy, ref t0, ref t1)) return false;
            t = t0;
            return true;
        }
        static bool Slab(float o, float d, float min, float max, ref float t0, ref float t1)
        {
            if (d == 0) return o >= min && o <= max;
            float a = (min - o) / d, b = (max - o) / d;
            if (a > b) { float x = a; a = b; b = x; }
            t0 = Math.Max(t0, a); t1 = Math.Min(t1, b);
            return t0 <= t1;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; set; }
    }

    public static class Physics2D
    {
        // the nearest enabled Collider2D on a layer in the mask that the ray meets (a point test when
        // the direction is zero)
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            RaycastHit2D best = new RaycastHit2D();
            float bestT = float.PositiveInfinity, t;
            Vector2 dir = direction.normalized;
            foreach (GameObject go in EngineHost.ActiveObjects())
            {
                if ((layerMask & 1 << go.layer) == 0) continue;
                foreach (Collider2D c in go.GetComponents<Collider2D>())
                    if (c.enabled && c.Hit(origin, dir, distance, out t) && t < bestT) { bestT = t; best = new RaycastHit2D { collider = c }; }
            }
            return best;
        }
    }

    public struct LayerMask
    {
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "Joy" };
        public int value { get; set; }
        public static implicit operator int(LayerMask m) { return m.value; }
        public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
        public static int NameToLayer(string layerName) { return string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(names, layerName); }
    }

    public sealed class GUILayoutOption { }
    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }
    public class GUIStyle
    {
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public int fontSize { get; set; }
    }
    public static class GUILayout
    {
        /// <summary>
        /// Draws nothing, unlike Unity's GUILayout.Label.
        /// </summary>
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
    }
}
