// Stand-in for the Unity engine, which is not rebuilt here: a plain stand-in with only the members
// the game's scripts call, behaving as Unity does where a script depends on it, and Player, the
// few calls the host needs (run a frame, press a key, move the pointer, deliver a trigger contact,
// register a scene or a Resources prefab). It renders nothing; it prints what a player would see
// or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }

        static bool Dead(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || Dead(a) && Dead(b) && (a is null || b is null);
        public static bool operator !=(Object a, Object b) => !(a == b);

        public static void Destroy(Object obj, float t = 0f)
        {
            if (!Dead(obj)) Player.doomed.Add((obj, Time.time + t));
        }

        /// <summary>
        /// A GameObject original is all this stub takes (a component fails the cast), and
        /// components are copied field by field, so references into the original stay there; Unity
        /// also clones from a component, returning the clone's copy, and points such references at
        /// the clone's own objects.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject copy = Clone((GameObject)original, null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        static GameObject Clone(GameObject from, Transform parent)
        {
            GameObject go = new GameObject(from.name) { tag = from.tag, activeSelf = from.activeSelf };
            Transform t = go.transform, f = from.transform;
            t.localPosition = f.localPosition; t.localScale = f.localScale; t.localZ = f.localZ;
            if (parent != null) t.Attach(parent);
            foreach (Component c in from.components.Where(c => !(c is Transform)))
            {
                Component k = (Component)c.MemberwiseClone();
                k.gameObject = go;
                if (k is MonoBehaviour m) m.started = false;
                go.components.Add(k);
            }
            foreach (Transform child in f.children) Clone(child.gameObject, t);
            return go;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public Transform transform { get; }
        public string tag = "Untagged";
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Player.objects.Add(this);
        }

        /// <summary>
        /// Only the flag changes here; Unity also calls OnEnable or OnDisable, and Awake on first
        /// activation.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault(c => !c.destroyed);
        public T[] GetComponents<T>() where T : Component => components.OfType<T>().Where(c => !c.destroyed).ToArray();

        internal IEnumerable<MonoBehaviour> Behaviours => components.OfType<MonoBehaviour>().Where(c => !c.destroyed).ToList();

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!components.Any(c => r.type.IsInstanceOfType(c) && !c.destroyed)) AddComponent(r.type);
            // No Awake or OnEnable is called here, unlike Unity, which calls them at once on an
            // active object; Start waits for the next Frame.
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        /// <summary>
        /// A name with '/' is not read as a hierarchy path here, unlike Unity.
        /// </summary>
        public static GameObject Find(string name) => Player.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        /// <summary>
        /// An undefined tag gives an empty array in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Player.objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        // Reaches the enabled behaviours' private methods too; a method that returns IEnumerator runs
        // as a coroutine.
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeInHierarchy) return;
            bool received = false;
            // Disabled behaviours are skipped here; Unity's SendMessage reaches disabled scripts
            // too.
            foreach (MonoBehaviour b in Behaviours)
                if (b.enabled) received |= Player.Call(b, methodName, value == null ? new object[0] : new[] { value });
            if (!received) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Player.StartCoroutine(this, routine);

        public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Player.Method(GetType(), methodName, 0).Invoke(this, null));

        public static void print(object message) { Debug.Log(message); }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        internal float localZ;
        Transform up;
        internal List<Transform> children = new List<Transform>();

        // Setting the parent keeps the world position, rotation and scale, as Unity does.
        public Transform parent
        {
            get => up;
            set
            {
                Vector3 p = position, s = lossyScale;
                float z = WorldZ;
                Attach(value);
                position = p;
                localZ = z - (up == null ? 0 : up.WorldZ);
                Vector3 ps = up == null ? new Vector3(1, 1, 1) : up.lossyScale;
                localScale = new Vector3(s.x / ps.x, s.y / ps.y, s.z / ps.z);
            }
        }

        internal void Attach(Transform p)
        {
            up?.children.Remove(this);
            up = p;
            p?.children.Add(this);
        }

        float WorldZ => localZ + (up == null ? 0 : up.WorldZ);
        public Vector3 lossyScale => up == null ? localScale : Vector3.Scale(up.lossyScale, localScale);

        public Vector3 position
        {
            get => up == null ? localPosition : up.position + Turn(Vector3.Scale(up.lossyScale, localPosition), up.WorldZ);
            set
            {
                if (up == null) { localPosition = value; return; }
                Vector3 d = Turn(value - up.position, -up.WorldZ), s = up.lossyScale;
                localPosition = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
            }
        }

        static Vector3 Turn(Vector3 v, float degrees)
        {
            double r = degrees * Math.PI / 180;
            return new Vector3((float)(v.x * Math.Cos(r) - v.y * Math.Sin(r)), (float)(v.x * Math.Sin(r) + v.y * Math.Cos(r)), v.z);
        }

        public Quaternion rotation
        {
            get => Quaternion.Euler(0, 0, WorldZ);
            set => localZ = value.eulerAngles.z - (up == null ? 0 : up.WorldZ);
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
        public Vector3 localEulerAngles { get => Quaternion.Euler(0, 0, localZ).eulerAngles; set => localZ = value.z; }

        public void Rotate(Vector3 axis, float angle) { localZ += angle * Math.Sign(axis.z); }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }

    // Falls under gravity while the frames run.
    public class Rigidbody : Component
    {
        internal float fall;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public int sortingOrder;
    }

    public class SpriteMask : Renderer
    {
        public Sprite sprite;
    }

    public class Camera : Behaviour
    {
        public float aspect = 1.5f;
        public float orthographicSize = 5f;

        /// <summary>
        /// Enabled is not checked here; Unity returns the first enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        // Orthographic: the screen spans 2*size*aspect by 2*size world units around the camera.
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect, c.y + (p.y / Screen.height - 0.5f) * 2 * orthographicSize, c.z + p.z);
        }
    }

    public static class Screen
    {
        public static int width = 960;
        public static int height = 640;
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;
        /// <summary>
        /// No clip plays, and isPlaying stays true until Stop; in Unity it clears when the clip
        /// ends.
        /// </summary>
        public void Play() { isPlaying = true; Debug.Log("sound: " + name); }
        public void Stop() { if (isPlaying) Debug.Log("sound stops: " + name); isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { Debug.Log("sound: " + clip?.name); }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// Empty here: this Animator animates nothing, unlike Unity's.
        /// </summary>
        public void Rebind() { }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying = true;
        public void Stop() { isPlaying = false; }
    }

    public class Sprite : Object
    {
        public Texture2D texture;
        public Rect rect;
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, name = texture.name };
    }

    public enum TextureFormat { RGB24 }

    public class Texture2D : Object
    {
        public int width, height;
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; name = ""; }

        // Takes the PNG's real size.
        public bool LoadImage(byte[] data)
        {
            // Only the size is kept, no pixels, unlike Unity's LoadImage, which also fills the
            // texture.
            BigGustave.Png png = BigGustave.Png.Open(data);
            width = png.Width;
            height = png.Height;
            return true;
        }
    }

    // The renderer's stand-in: the picture is a blank PNG of the screen's size.
    public static class ScreenCapture
    {
        public static void CaptureScreenshot(string filename)
        {
            string path = Path.Combine(Application.persistentDataPath, filename);
            File.WriteAllBytes(path, BigGustave.PngBuilder.Create(Screen.width, Screen.height, false).Save());
            Debug.Log("screenshot saved: " + path);
        }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);

        public static float Angle(Vector2 from, Vector2 to)
        {
            double d = Math.Sqrt((from.x * from.x + from.y * from.y) * (to.x * to.x + to.y * to.y));
            return d < 1e-15 ? 0 : (float)(Math.Acos(Math.Clamp((from.x * to.x + from.y * to.y) / d, -1, 1)) * 180 / Math.PI);
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 back => new Vector3(0, 0, -1);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
    }

    // Only turns about z are kept: the game is 2D.
    public struct Quaternion
    {
        float z;
        public static Quaternion identity => new Quaternion();
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { z = z };
        public Vector3 eulerAngles => new Vector3(0, 0, (z % 360 + 360) % 360);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1, 1);
        public override string ToString() => FormattableString.Invariant($"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})");
    }

    public static class Mathf
    {
        public static float Sign(float f) => f >= 0 ? 1f : -1f;
        public static float Abs(float f) => Math.Abs(f);
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

        public static float DeltaAngle(float current, float target)
        {
            float d = ((target - current) % 360 + 360) % 360;
            return d > 180 ? d - 360 : d;
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Time
    {
        /// <summary>
        /// A fixed step every frame here; Unity's deltaTime is each frame's measured duration.
        /// </summary>
        public static float deltaTime = 0.02f;
        public static float time;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static KeyCode? key;
        internal static bool mouse, mouseDown;
        public static Vector3 mousePosition;
        public static bool GetKey(KeyCode k) => key == k;
        public static bool GetKeyDown(KeyCode k) => key == k;
        /// <summary>
        /// The button index is ignored here; Unity tracks each mouse button separately.
        /// </summary>
        public static bool GetMouseButton(int button) => mouse;
        public static bool GetMouseButtonDown(int button) => mouseDown;
    }

    public static class Debug
    {
        public static void Log(object message) { Player.log(message?.ToString()); }
    }

    public static class Application
    {
        static string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DollHouse");

        public static string persistentDataPath
        {
            get { Directory.CreateDirectory(data); return data; }
            set { data = value; }
        }

        /// <summary>
        /// Only logs; Unity opens the URL.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("open URL: " + url); }
        public static void Quit() { Debug.Log("quit"); Player.quit = true; }
        public static void LoadLevel(string name) { Player.pending = name; }
        public static void LoadLevel(int index) { Player.pending = index; }
    }

    public static class Resources
    {
        internal static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        public static Object Load(string path) => prefabs.TryGetValue(path, out GameObject g) ? g : null;
    }

    public class YieldInstruction { }
    public class Coroutine : YieldInstruction { }
    public class WaitForEndOfFrame : YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // What the Unity player does between the scripts: the build list, the frames, input and contacts.
    public static class Player
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<(Object obj, float at)> doomed = new List<(Object, float)>();
        static List<Routine> routines = new List<Routine>();
        static List<(string name, Action build)> scenes = new List<(string, Action)>();
        internal static object pending;
        public static Action<string> log = Console.WriteLine;
        public static bool quit;
        public static string scene;
        static GameObject pressed;
        static int frames;

        class Routine
        {
            public MonoBehaviour owner;
            public Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public float until;
            public bool endOfFrame;
            public int frame;
        }

        public static void AddScene(string name, Action build) { scenes.Add((name, build)); }

        // The prefab leaves the scene and is found by Resources.Load under its name.
        public static void AddPrefab(GameObject prefab)
        {
            objects.Remove(prefab);
            Resources.prefabs[prefab.name] = prefab;
        }

        public static void LoadScene(object scene) { pending = scene; Load(); }

        // The scene's objects with this name or tag, active or not.
        public static GameObject[] All(string nameOrTag) => objects.Where(g => g.name == nameOrTag || g.tag == nameOrTag).ToArray();

        public static void PressKey(KeyCode k) { Input.key = k; }

        // The pointer at a screen point; pressing it on an object sends that object OnMouseDown,
        // OnMouseDrag while held, and OnMouseUp on release.
        public static void Pointer(float x, float y, bool down, GameObject target = null)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Input.mouseDown = down && !Input.mouse;
            if (Input.mouseDown) pressed = target != null && target.GetComponent<Collider>()?.enabled == true ? target : null;
            if (!down && Input.mouse) { Send(pressed, "OnMouseUp"); pressed = null; }
            else if (Input.mouseDown) Send(pressed, "OnMouseDown");
            else if (down) Send(pressed, "OnMouseDrag");
            Input.mouse = down;
        }

        static void Send(GameObject go, string message)
        {
            if (go == null || !go.activeInHierarchy) return;
            foreach (MonoBehaviour b in go.Behaviours) if (b.enabled) Call(b, message, new object[0]);
        }

        // A trigger contact: each side gets OnTriggerEnter with the other's collider, unless a
        // collider is missing or off.
        public static void Touch(GameObject a, GameObject b)
        {
            Collider ca = a?.GetComponent<Collider>(), cb = b?.GetComponent<Collider>();
            if (ca == null || cb == null || !ca.enabled || !cb.enabled || !a.activeInHierarchy || !b.activeInHierarchy) return;
            foreach (MonoBehaviour m in a.Behaviours) Call(m, "OnTriggerEnter", new object[] { cb });
            foreach (MonoBehaviour m in b.Behaviours) Call(m, "OnTriggerEnter", new object[] { ca });
        }

        static Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Method(Type type, string name, int args)
        {
            if (methods.TryGetValue((type, name, args), out MethodInfo known)) return known;
            MethodInfo found = null;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(k => k.Name == name).OrderBy(k => k.GetParameters().Length == args ? 0 : 1).FirstOrDefault();
            return methods[(type, name, args)] = found;
        }

        // Calls a script's method as Unity does: an exception is printed and the game goes on.
        internal static bool Call(MonoBehaviour b, string name, object[] args)
        {
            MethodInfo m = Method(b.GetType(), name, args.Length);
            if (m == null) return false;
            try
            {
                object r = m.Invoke(b, m.GetParameters().Length == 0 ? null : args);
                if (r is IEnumerator e) StartCoroutine(b, e);
            }
            catch (Exception e) { Report(e); }
            return true;
        }

        static void Report(Exception e)
        {
            if (e is TargetInvocationException t) e = t.InnerException;
            log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            Routine r = new Routine { owner = owner };
            r.stack.Push(e);
            routines.Add(r);
            Step(r);
            return new Coroutine();
        }

        // Runs a coroutine to its next yield; false when it has ended.
        static bool Step(Routine r)
        {
            try
            {
                while (r.stack.Count > 0)
                {
                    if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) break;
                    IEnumerator e = r.stack.Peek();
                    if (!e.MoveNext()) { r.stack.Pop(); continue; }
                    if (e.Current is IEnumerator inner) { r.stack.Push(inner); continue; }
                    r.until = e.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
                    r.endOfFrame = e.Current is WaitForEndOfFrame;
                    r.frame = frames;
                    return true;
                }
            }
            catch (Exception e) { Report(e); }
            routines.Remove(r);
            return false;
        }

        // One frame: Start where due, Update, falling bodies, coroutines, destroys, then a scene load.
        public static void Frame()
        {
            Time.time += Time.deltaTime;
            frames++;
            List<MonoBehaviour> live = objects.Where(g => g.activeInHierarchy).SelectMany(g => g.Behaviours).ToList();
            foreach (MonoBehaviour b in live.Where(b => b.enabled && !b.started && !b.destroyed))
            {
                b.started = true;
                Call(b, "Start", new object[0]);
            }
            foreach (MonoBehaviour b in live.Where(b => b.enabled && b.started && !b.destroyed && b.gameObject.activeInHierarchy)) Call(b, "Update", new object[0]);
            foreach (Rigidbody body in objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Rigidbody>()).Where(k => k != null).ToList())
            {
                body.fall += 9.81f * Time.deltaTime;
                body.transform.position -= new Vector3(0, body.fall * Time.deltaTime, 0);
            }
            foreach (Routine r in routines.Where(r => !r.endOfFrame && r.frame < frames && r.until <= Time.time + 1e-4f).ToList()) Step(r);
            foreach (Routine r in routines.Where(r => r.endOfFrame).ToList()) Step(r);
            foreach (var d in doomed.Where(d => d.at <= Time.time + 1e-4f).ToList())
            {
                doomed.Remove(d);
                Kill(d.obj);
            }
            Input.key = null;
            Input.mouseDown = false;
            if (pending != null) Load();
        }

        static void Kill(Object o)
        {
            if (o == null) return;
            o.destroyed = true;
            if (o is Component c) { c.gameObject.components.Remove(c); return; }
            if (!(o is GameObject g)) return;
            objects.Remove(g);
            g.transform.Attach(null);
            foreach (Transform child in g.transform.children.ToList()) Kill(child.gameObject);
            foreach (Component c2 in g.components) c2.destroyed = true;
        }

        static void Load()
        {
            int i = pending is int n ? n : scenes.FindIndex(s => s.name == (string)pending);
            object asked = pending;
            pending = null;
            if (i < 0 || i >= scenes.Count) { log("Scene '" + asked + "' couldn't be loaded because it has not been added to the build settings"); return; }
            foreach (GameObject g in objects) { g.destroyed = true; g.components.ForEach(c => c.destroyed = true); }
            objects.Clear();
            routines.Clear();
            doomed.Clear();
            pressed = null;
            scene = scenes[i].name;
            log("scene: " + scene);
            scenes[i].build();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Player.pending = sceneName; }
        public static void LoadScene(int sceneBuildIndex) { Player.pending = sceneBuildIndex; }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color = Color.white;
        public Sprite sprite;
        float fill = 1f;
        public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0f, 1f); }
    }
}

namespace UnityEngine.Advertisements
{
    // The game imports this namespace and calls nothing in it.
    public static class Advertisement { }
}
