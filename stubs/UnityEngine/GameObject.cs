// Stand-in for the Unity engine, not the engine: scene objects, components and the frame loop,
// doing for this project's scripts what the engine does for them and no more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class HideInInspectorAttribute : Attribute
    {
    }

    public class GameObject
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        // OnEnable or OnDisable goes to the behaviours of every object below this one whose
        // activeInHierarchy changes.
        public void SetActive(bool value)
        {
            List<GameObject> tree = transform.GetComponentsInChildren<Transform>().Select(t => t.gameObject).ToList();
            List<bool> before = tree.Select(g => g.activeInHierarchy).ToList();
            activeSelf = value;
            for (int i = 0; i < tree.Count; i++)
            {
                if (tree[i].activeInHierarchy != before[i])
                {
                    tree[i].SendMessage(value ? "OnEnable" : "OnDisable", null, enabledOnly: true);
                }
            }
        }

        public static GameObject Find(string name)
        {
            return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            // Unity calls Awake and then OnEnable on a behaviour added to an active object. This
            // stub sends only OnEnable, and nothing here ever sends Awake, so an Awake method
            // never runs.
            if (component is MonoBehaviour behaviour && activeInHierarchy)
            {
                behaviour.Send("OnEnable", null);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }

        public void SendMessage(string methodName, object value = null)
        {
            SendMessage(methodName, value, enabledOnly: false);
        }

        /// <summary>
        /// A method name that no behaviour has is passed over silently here. Unity's default
        /// SendMessage logs an error when nothing receives the message.
        /// </summary>
        void SendMessage(string methodName, object value, bool enabledOnly)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().Where(b => b.enabled || !enabledOnly).ToList())
            {
                behaviour.Send(methodName, value);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string name { get { return gameObject.name; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public bool CompareTag(string tag)
        {
            return gameObject.CompareTag(tag);
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Messages and Invokes reach a method of any visibility by its name, as in the engine.
        internal void Send(string methodName, object value)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
        }

        public void Invoke(string methodName, float time)
        {
            InvokeRepeating(methodName, time, 0f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.calls.Add(new Engine.Call { behaviour = this, methodName = methodName, due = Engine.now + time, repeatRate = repeatRate });
        }

        public void CancelInvoke(string methodName)
        {
            Engine.calls.RemoveAll(c => c.behaviour == this && c.methodName == methodName);
        }

        /// <summary>
        /// Unity returns a Coroutine and waits as the yielded value asks, for example
        /// WaitForSeconds. Here every yield, whatever it returns, waits exactly one Step. The
        /// routine also goes on after its object is switched off, whereas Unity stops it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Engine.routines.Add(routine);
            }
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        // The world pose stays when the parent changes.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                parentTransform?.children.Add(this);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 right { get { return rotation * Vector3.right; } }

        // Finds a child by its path ("a/b"), active or not.
        public Transform Find(string n)
        {
            Transform found = this;
            foreach (string part in n.Split('/'))
            {
                found = found?.children.FirstOrDefault(c => c.name == part);
            }
            return found;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return Tree().SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();
        }

        IEnumerable<Transform> Tree()
        {
            return new[] { this }.Concat(children.SelectMany(c => c.Tree()));
        }

        /// <summary>
        /// Unity also undoes the transform's scale here. This stub has no scale, so it matches
        /// Unity only for unscaled objects.
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 position)
        {
            return Quaternion.Inverse(rotation) * (position - this.position);
        }

        public void Translate(Vector3 translation)
        {
            position += rotation * translation;
        }

        public void Rotate(Vector3 eulers)
        {
            localRotation = localRotation * Quaternion.Euler(eulers);
        }

        public void LookAt(Vector3 worldPosition)
        {
            rotation = Quaternion.LookRotation(worldPosition - position);
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    /// <summary>
    /// Keys live only in memory for this process, and Engine.Clear wipes them. Unity's PlayerPrefs
    /// keep them on disk between runs.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    // The host's side of the stand-in: a frame step, and a fresh scene for each run.
    public static class Engine
    {
        internal class Call
        {
            public MonoBehaviour behaviour;
            public string methodName;
            public double due;
            public float repeatRate;
        }

        internal static List<Call> calls = new List<Call>();
        internal static List<IEnumerator> routines = new List<IEnumerator>();
        internal static double now;

        // Start once, Update while active and enabled, the Invokes that fall due (an Invoke goes
        // on when its object is switched off), then the coroutines that waited for this frame.
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            now += deltaTime;
            SceneManager.Step();
            List<IEnumerator> waiting = routines.ToList();
            List<MonoBehaviour> running = GameObject.all.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
            foreach (MonoBehaviour behaviour in running.Where(b => !b.started))
            {
                behaviour.started = true;
                behaviour.Send("Start", null);
            }
            foreach (MonoBehaviour behaviour in running.Where(b => b.enabled && b.gameObject.activeInHierarchy))
            {
                behaviour.Send("Update", null);
            }
            Call call;
            while ((call = calls.Where(c => c.due <= now).OrderBy(c => c.due).FirstOrDefault()) != null)
            {
                if (call.repeatRate > 0f)
                {
                    call.due += call.repeatRate;
                }
                else
                {
                    calls.Remove(call);
                }
                call.behaviour.Send(call.methodName, null);
            }
            foreach (IEnumerator routine in waiting)
            {
                if (!routine.MoveNext())
                {
                    routines.Remove(routine);
                }
            }
        }

        public static void Clear()
        {
            GameObject.all.Clear();
            calls.Clear();
            routines.Clear();
            now = 0;
            SceneManager.operations.Clear();
            PlayerPrefs.DeleteAll();
            Input.axes.Clear();
            Input.touches.Clear();
            AndroidJavaClass.currentActivity = new AndroidJavaObject();
        }
    }
}
