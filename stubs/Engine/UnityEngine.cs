// Stand-in for the Unity 4 engine (UnityEngine). It is not the engine: it keeps a scene of
// GameObjects, calls the MonoBehaviour messages the way Unity does, and loads resources from the
// game's Resources folder. Only the members the game's code calls are here. A host runs it one
// frame at a time through Engine.RunFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = t < 0 ? 0 : (t > 1 ? 1 : t);
            return a + (b - a) * t;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver,
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard output, with a text prefix for warnings and errors, where Unity
        /// writes them to its log with a log type.
        /// </summary>
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this dictionary while the process runs, unlike Unity's PlayerPrefs,
        /// which keep them on disk between runs.
        /// </summary>
        private static readonly Dictionary<string, int> s_Ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value) { s_Ints[key] = value; }

        public static int GetInt(string key)
        {
            int value;
            return s_Ints.TryGetValue(key, out value) ? value : 0;
        }

        public static void DeleteAll() { s_Ints.Clear(); }
    }

    public static class LayerMask
    {
        /// <summary>
        /// A fixed table stands in for the project's layer settings, so a layer is found only if it
        /// is named here; an unknown name gives -1, as in Unity.
        /// </summary>
        private static readonly string[] s_Layers = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "MenuUI" };

        public static int NameToLayer(string layerName)
        {
            return Array.IndexOf(s_Layers, layerName);
        }
    }

    /// <summary>
    /// No == operator is defined here, so a destroyed object does not compare equal to null, unlike
    /// in Unity, where it does. Code in this stub checks m_Destroyed instead.
    /// </summary>
    public class Object
    {
        private string m_Name;

        /// <summary>
        /// A component's name is its GameObject's.
        /// </summary>
        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        internal bool m_Destroyed;

        /// <summary>
        /// Copies a GameObject, or the GameObject of a component, with its children and
        /// components. References inside the copied tree point into the copy. Other objects
        /// (textures, clips, TextAssets) are returned as they are, as Unity shares assets.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject source = original as GameObject;
            Component sourceComponent = original as Component;
            if (sourceComponent != null)
            {
                source = sourceComponent.gameObject;
            }
            if (source == null)
            {
                // Unity's Instantiate copies any Object, an asset included; here anything that is
                // neither a GameObject nor a Component comes back as the same instance.
                return original;
            }
            GameObject copy = Engine.Clone(source);
            copy.name = source.name + "(Clone)";
            if (sourceComponent != null)
            {
                return copy.m_Components[source.m_Components.IndexOf(sourceComponent)];
            }
            return copy;
        }

        /// <summary>
        /// Removed at the end of the current frame, as in Unity.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj, 0);
        }

        public static void Destroy(Object obj, float t)
        {
            Engine.Destroy(obj, t);
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class Texture : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        public string tag = "Untagged";
        public int layer;

        public GameObject(string name)
        {
            this.name = name;
            m_Components.Add(new Transform());
            m_Components[0].m_GameObject = this;
            if (!Engine.s_LoadingAsset)
            {
                Engine.s_Roots.Add(this);
            }
            else
            {
                m_IsAsset = true;
            }
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || m_IsAsset || !m_ActiveSelf)
                {
                    return false;
                }
                Transform parent = transform.parent;
                return parent == null ? Engine.s_Roots.Contains(this) : parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            m_ActiveSelf = value;
            Engine.OnActiveChanged(this, wasActive);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in m_Components)
            {
                T found = component as T;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Unity 4 form: the component type by its class name.
        /// </summary>
        public Component AddComponent(string className)
        {
            Type type = Engine.FindType(className);
            return type == null ? null : AddComponent(type);
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.m_GameObject = this;
            m_Components.Add(component);
            if (activeInHierarchy)
            {
                Engine.Awaken(component);
            }
            return component;
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            // Every MonoBehaviour gets the message whether or not the object is active. Unity
            // sends no message to an inactive GameObject, though it does reach disabled
            // behaviours.
            foreach (Component component in m_Components.ToArray())
            {
                if (component is MonoBehaviour)
                {
                    received |= Engine.Call(component, methodName, value);
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
            }
        }

        /// <summary>
        /// Finds an active object by its path from a root object, "Root/child/grandchild".
        /// </summary>
        public static GameObject Find(string path)
        {
            string[] steps = path.Split(new[] { '/' }, 2);
            foreach (GameObject root in Engine.s_Roots)
            {
                if (root.name != steps[0] || !root.activeInHierarchy)
                {
                    continue;
                }
                // With no '/', only root objects match here; Unity's Find also matches an active
                // object of that name anywhere in the hierarchy.
                Transform found = steps.Length == 1 ? root.transform : root.transform.FindChild(steps[1]);
                if (found != null && found.gameObject.activeInHierarchy)
                {
                    return found.gameObject;
                }
            }
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An unknown tag gives an empty array here; Unity throws when the tag is not defined
            // in the project's tag list.
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject go in Engine.AllObjects())
            {
                if (go.tag == tag && go.activeInHierarchy)
                {
                    found.Add(go);
                }
            }
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject.transform; } }

        public override string name
        {
            get { return m_GameObject.name; }
            set { m_GameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return m_GameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// Position and scale without rotation: a world position is the parent's world position plus
    /// the local position scaled by the parent's world scale.
    /// </summary>
    public class Transform : Component
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;

        /// <summary>
        /// Changing the parent keeps the local values.
        /// </summary>
        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                if (m_Parent == value)
                {
                    return;
                }
                bool wasActive = gameObject.activeInHierarchy;
                if (m_Parent != null)
                {
                    m_Parent.m_Children.Remove(this);
                }
                else
                {
                    Engine.s_Roots.Remove(gameObject);
                }
                // Unity's parent setter keeps the world position, rotation and scale and changes
                // the local values instead. Here localPosition and localScale stay as they were,
                // so the world position moves with the new parent.
                m_Parent = value;
                if (value != null)
                {
                    value.m_Children.Add(this);
                }
                else if (!gameObject.m_IsAsset)
                {
                    Engine.s_Roots.Add(gameObject);
                }
                Engine.OnActiveChanged(gameObject, wasActive);
            }
        }

        public Vector3 lossyScale
        {
            get
            {
                if (m_Parent == null)
                {
                    return localScale;
                }
                Vector3 p = m_Parent.lossyScale;
                return new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
            }
        }

        public Vector3 position
        {
            get
            {
                if (m_Parent == null)
                {
                    return localPosition;
                }
                // Rotation is not applied: localEulerAngles never turns the offset, so world
                // positions under a rotated parent differ from Unity's.
                Vector3 s = m_Parent.lossyScale;
                return m_Parent.position + new Vector3(s.x * localPosition.x, s.y * localPosition.y, s.z * localPosition.z);
            }
            set
            {
                if (m_Parent == null)
                {
                    localPosition = value;
                    return;
                }
                Vector3 s = m_Parent.lossyScale;
                Vector3 d = value - m_Parent.position;
                localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
            }
        }

        public int childCount { get { return m_Children.Count; } }

        public Transform GetChild(int index)
        {
            return m_Children[index];
        }

        /// <summary>
        /// Finds a descendant by a path of child names, "a/b/c"; null when a step is missing.
        /// </summary>
        public Transform FindChild(string path)
        {
            Transform current = this;
            foreach (string step in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.m_Children)
                {
                    if (child.gameObject.name == step && !child.gameObject.m_Destroyed)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                current = next;
            }
            return current;
        }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                {
                    return;
                }
                m_Enabled = value;
                if (this is MonoBehaviour && m_Awoken && gameObject.activeInHierarchy)
                {
                    Engine.Call(this, value ? "OnEnable" : "OnDisable", null);
                }
            }
        }

        internal bool m_Awoken;
        internal bool m_Started;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Calls the named method of this behaviour once time seconds have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.s_Invokes.Add(new Engine.PendingInvoke { Target = this, Method = methodName, Due = Time.time + time });
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public Vector3 center;
    }

    /// <summary>
    /// The legacy Animation component: it plays a named clip. Clip curves are not evaluated;
    /// animation events are delivered by the host with SendMessage.
    /// </summary>
    public class Animation : Behaviour
    {
        [NonSerialized]
        public string playingClip;

        public bool Play(string animation)
        {
            // Any name is accepted and true is returned, and the clip never advances. Unity
            // returns false when the component has no clip of that name.
            playingClip = animation;
            return true;
        }

        public void Stop()
        {
            playingClip = null;
        }
    }

    public class AudioSource : Behaviour
    {
        [NonSerialized]
        public AudioClip lastPlayed;

        public void PlayOneShot(AudioClip clip)
        {
            // No sound is played; the clip is only recorded, where Unity would play it through the
            // source.
            lastPlayed = clip;
        }
    }

    /// <summary>
    /// Loads what lies under the game's Resources folder (copied beside the program). A path names
    /// a file without its extension; the extension gives the kind. Missing art is a blank
    /// placeholder file: a .prefab loads as an empty GameObject, a .png as a blank Texture.
    /// </summary>
    public static class Resources
    {
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            string directory = Path.Combine(Root, Path.GetDirectoryName(path) ?? string.Empty);
            if (!Directory.Exists(directory))
            {
                return null;
            }
            string[] files = Directory.GetFiles(directory, Path.GetFileName(path) + ".*");
            if (files.Length == 0)
            {
                return null;
            }
            // Each call builds a new object, so two loads of one path give two instances; Unity
            // returns the same loaded asset each time.
            string file = files[0];
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file))
            {
                case ".prefab":
                    return Engine.CreatePrefab(name);
                case ".png":
                    return new Texture { name = name };
                case ".wav":
                    return new AudioClip { name = name };
                // Any other extension, an image or sound format included, loads as a TextAsset of
                // the file's text, where Unity imports a file by its type.
                default:
                    return new TextAsset { name = name, text = File.ReadAllText(file) };
            }
        }
    }

    /// <summary>
    /// The engine's loop: the host calls RunFrame once a frame.
    /// </summary>
    public static class Engine
    {
        internal class PendingInvoke
        {
            public MonoBehaviour Target;
            public string Method;
            public float Due;
        }

        internal static readonly List<GameObject> s_Roots = new List<GameObject>();
        internal static readonly List<PendingInvoke> s_Invokes = new List<PendingInvoke>();
        private static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        internal static bool s_LoadingAsset;

        /// <summary>
        /// Creates a GameObject that stands for a prefab asset: it is not in the scene until it is
        /// instantiated.
        /// </summary>
        public static GameObject CreatePrefab(string name)
        {
            s_LoadingAsset = true;
            try
            {
                return new GameObject(name);
            }
            finally
            {
                s_LoadingAsset = false;
            }
        }

        /// <summary>
        /// One frame: Start for behaviours not yet started, Update, due Invokes, then the
        /// destroys of this frame.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject go in AllObjects())
            {
                foreach (Component component in go.m_Components)
                {
                    MonoBehaviour behaviour = component as MonoBehaviour;
                    if (behaviour != null)
                    {
                        behaviours.Add(behaviour);
                    }
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (IsLive(behaviour) && !behaviour.m_Started)
                {
                    behaviour.m_Started = true;
                    Call(behaviour, "Start", null);
                }
            }
            // LateUpdate and FixedUpdate are never called here, while Unity calls them every frame
            // or physics step.
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (IsLive(behaviour) && behaviour.m_Started)
                {
                    Call(behaviour, "Update", null);
                }
            }
            foreach (PendingInvoke invoke in s_Invokes.ToArray())
            {
                if (invoke.Due <= Time.time + 0.0001f)
                {
                    s_Invokes.Remove(invoke);
                    if (!invoke.Target.m_Destroyed)
                    {
                        Call(invoke.Target, invoke.Method, null);
                    }
                }
            }
            FlushDestroys(false);
        }

        /// <summary>
        /// Destroys every object of the scene, as loading a new scene does.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject go in s_Roots.ToArray())
            {
                Destroy(go, 0);
            }
            FlushDestroys(true);
            s_Invokes.Clear();
        }

        private static bool IsLive(MonoBehaviour behaviour)
        {
            return !behaviour.m_Destroyed && behaviour.m_Enabled && behaviour.gameObject.activeInHierarchy;
        }

        internal static IEnumerable<GameObject> AllObjects()
        {
            List<GameObject> all = new List<GameObject>();
            foreach (GameObject root in s_Roots.ToArray())
            {
                Collect(root, all);
            }
            return all;
        }

        private static void Collect(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (Transform child in go.transform.m_Children.ToArray())
            {
                Collect(child.gameObject, all);
            }
        }

        internal static Type FindType(string className)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(className);
                if (type != null && typeof(Component).IsAssignableFrom(type))
                {
                    return type;
                }
            }
            Type engineType = typeof(Engine).Assembly.GetType("UnityEngine." + className);
            return engineType;
        }

        /// <summary>
        /// Calls a method by name on a component: one taking the value if there is one, else one
        /// taking nothing. False when the component has no such method.
        /// </summary>
        internal static bool Call(Component target, string methodName, object value)
        {
            for (Type type = target.GetType(); type != null && type != typeof(Component); type = type.BaseType)
            {
                MethodInfo withValue = null;
                MethodInfo withoutValue = null;
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name != methodName)
                    {
                        continue;
                    }
                    ParameterInfo[] parameters = method.GetParameters();
                    if (parameters.Length == 0)
                    {
                        withoutValue = method;
                    }
                    else if (parameters.Length == 1 || parameters[1].IsOptional)
                    {
                        withValue = method;
                    }
                }
                if (withValue != null && (value != null || withoutValue == null))
                {
                    ParameterInfo[] parameters = withValue.GetParameters();
                    object[] args = new object[parameters.Length];
                    args[0] = value;
                    for (int i = 1; i < args.Length; i++)
                    {
                        args[i] = parameters[i].DefaultValue;
                    }
                    Invoke(withValue, target, args);
                    return true;
                }
                if (withoutValue != null)
                {
                    Invoke(withoutValue, target, null);
                    return true;
                }
            }
            return false;
        }

        private static void Invoke(MethodInfo method, object target, object[] args)
        {
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The called method's exception is rethrown with its own stack, so one thrown in
                // Start or Update ends RunFrame and the rest of the frame does not run. Unity logs
                // such an exception and goes on with the other behaviours.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Awake the first time a behaviour is active, then OnEnable.
        /// </summary>
        internal static void Awaken(Component component)
        {
            Behaviour behaviour = component as Behaviour;
            if (behaviour == null || !(behaviour is MonoBehaviour) || behaviour.m_Destroyed)
            {
                return;
            }
            if (!behaviour.m_Awoken)
            {
                behaviour.m_Awoken = true;
                Call(behaviour, "Awake", null);
            }
            if (behaviour.m_Enabled && behaviour.gameObject.activeInHierarchy)
            {
                Call(behaviour, "OnEnable", null);
            }
        }

        internal static void OnActiveChanged(GameObject go, bool wasActive)
        {
            bool isActive = go.activeInHierarchy;
            if (wasActive == isActive)
            {
                return;
            }
            List<GameObject> tree = new List<GameObject>();
            Collect(go, tree);
            foreach (GameObject member in tree)
            {
                if (!member.m_ActiveSelf && member != go)
                {
                    continue;
                }
                if ((member != go && !IsActiveUpTo(member, go)) || (isActive && !member.activeInHierarchy))
                {
                    continue;
                }
                foreach (Component component in member.m_Components.ToArray())
                {
                    if (isActive)
                    {
                        Awaken(component);
                    }
                    else if (component is MonoBehaviour && ((Behaviour)component).m_Enabled && ((Behaviour)component).m_Awoken)
                    {
                        Call(component, "OnDisable", null);
                    }
                }
            }
        }

        private static bool IsActiveUpTo(GameObject member, GameObject top)
        {
            for (Transform t = member.transform; t != null && t.gameObject != top; t = t.parent)
            {
                if (!t.gameObject.m_ActiveSelf)
                {
                    return false;
                }
            }
            return true;
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (obj != null)
            {
                s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
            }
        }

        private static void FlushDestroys(bool all)
        {
            foreach (KeyValuePair<Object, float> pending in s_Destroys.ToArray())
            {
                if (!all && pending.Value > Time.time + 0.0001f)
                {
                    continue;
                }
                s_Destroys.Remove(pending);
                GameObject go = pending.Key as GameObject;
                Component component = pending.Key as Component;
                if (go != null && !go.m_Destroyed)
                {
                    bool wasActive = go.activeInHierarchy;
                    List<GameObject> tree = new List<GameObject>();
                    Collect(go, tree);
                    if (wasActive)
                    {
                        go.m_ActiveSelf = false;
                        OnActiveChanged(go, true);
                    }
                    foreach (GameObject member in tree)
                    {
                        member.m_Destroyed = true;
                        foreach (Component c in member.m_Components)
                        {
                            c.m_Destroyed = true;
                            if (c is MonoBehaviour && ((Behaviour)c).m_Awoken)
                            {
                                Call(c, "OnDestroy", null);
                            }
                        }
                    }
                    if (go.transform.m_Parent != null)
                    {
                        go.transform.m_Parent.m_Children.Remove(go.transform);
                    }
                    s_Roots.Remove(go);
                }
                else if (component != null && !component.m_Destroyed && !(component is Transform))
                {
                    if (component is MonoBehaviour && ((Behaviour)component).m_Enabled && ((Behaviour)component).m_Awoken && component.gameObject.activeInHierarchy)
                    {
                        Call(component, "OnDisable", null);
                    }
                    component.m_Destroyed = true;
                    if (component is MonoBehaviour && ((Behaviour)component).m_Awoken)
                    {
                        Call(component, "OnDestroy", null);
                    }
                    component.gameObject.m_Components.Remove(component);
                }
            }
        }

        internal static GameObject Clone(GameObject source)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component original = pair.Key as Component;
                if (original != null && !(original is Transform))
                {
                    CopyFields(original, (Component)pair.Value, map);
                }
            }
            s_Roots.Add(copy);
            OnActiveChanged(copy, false);
            return copy;
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name);
            s_Roots.Remove(copy);
            copy.tag = source.tag;
            copy.layer = source.layer;
            copy.m_ActiveSelf = source.m_ActiveSelf;
            map[source] = copy;
            Transform t = copy.transform;
            t.localPosition = source.transform.localPosition;
            t.localScale = source.transform.localScale;
            t.localEulerAngles = source.transform.localEulerAngles;
            map[source.transform] = t;
            foreach (Component component in source.m_Components)
            {
                if (component is Transform)
                {
                    continue;
                }
                Component c = (Component)Activator.CreateInstance(component.GetType());
                c.m_GameObject = copy;
                Behaviour b = c as Behaviour;
                if (b != null)
                {
                    b.m_Enabled = ((Behaviour)component).m_Enabled;
                }
                copy.m_Components.Add(c);
                map[component] = c;
            }
            foreach (Transform child in source.transform.m_Children)
            {
                GameObject childCopy = CloneTree(child.gameObject, map);
                childCopy.transform.m_Parent = t;
                t.m_Children.Add(childCopy.transform);
            }
            return copy;
        }

        /// <summary>
        /// Unity copies the serialized fields: the public ones.
        /// </summary>
        private static void CopyFields(Component original, Component copy, Dictionary<Object, Object> map)
        {
            for (Type type = original.GetType(); type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Private fields are skipped even where Unity would copy them, as with
                    // SerializeField, so in the copy they keep the values set when it was
                    // constructed.
                    if (field.IsDefined(typeof(NonSerializedAttribute), false) || !field.IsPublic)
                    {
                        continue;
                    }
                    field.SetValue(copy, Remap(field.GetValue(original), map));
                }
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            Object obj = value as Object;
            if (obj != null)
            {
                Object mapped;
                return map.TryGetValue(obj, out mapped) ? mapped : obj;
            }
            Array array = value as Array;
            if (array != null)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(Remap(copy.GetValue(i), map), i);
                }
                return copy;
            }
            IList list = value as IList;
            if (list != null && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    copy.Add(Remap(item, map));
                }
                return copy;
            }
            return value;
        }
    }
}
