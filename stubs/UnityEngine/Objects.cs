// Stand-in for the Unity engine (the host), scene objects part: GameObject, Component, Transform
// and MonoBehaviour with only the members the game's scripts call. Objects that stand for missing
// scene or prefab art are blank: a component asked of them is added blank.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static Object Instantiate(Object original)
        {
            // Only GameObjects can be copied here, without their children or active state, and the
            // copy's behaviours get no Awake. Unity clones any object with its hierarchy and runs
            // Awake on active clones at once.
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)");
            foreach (var component in source.components.Where(c => !(c is Transform)))
            {
                copy.Attach(component.CopyFor(copy));
            }
            return copy;
        }

        public static void Destroy(Object obj)
        {
            // This stub destroys at once and only GameObjects, so the cast throws for a component,
            // and OnDestroy is never sent. Unity accepts components and destroys at the end of the
            // frame.
            var gameObject = (GameObject)obj;
            SceneManager.objects.Remove(gameObject);
            gameObject.transform.SetParent(null);
            foreach (var behaviour in gameObject.components.OfType<MonoBehaviour>())
            {
                SceneManager.behaviours.Remove(behaviour);
                behaviour.destroyed = true;
                behaviour.routines.Clear();
                behaviour.repeats.Clear();
            }
            foreach (var child in gameObject.transform.children.ToList())
            {
                Destroy(child.gameObject);
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            SceneManager.objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // Only the flag changes here, whereas Unity also sends OnEnable or OnDisable.
            active = value;
        }

        /// <summary>Finds an active object of the loaded scene by name.</summary>
        public static GameObject Find(string name)
        {
            return SceneManager.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            return Attach((Component)Activator.CreateInstance(type));
        }

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                SceneManager.behaviours.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            // A missing component is added blank here, whereas Unity's GetComponent returns null.
            return components.OfType<T>().FirstOrDefault() ?? (T)(object)AddComponent(typeof(T));
        }

        /// <summary>As in the engine, inactive objects are skipped.</summary>
        public T GetComponentInChildren<T>()
        {
            return activeInHierarchy ? FindInChildren<T>() ?? GetComponent<T>() : default;
        }

        T FindInChildren<T>()
        {
            return !activeInHierarchy ? default : components.OfType<T>().Concat(transform.children.Select(c => c.gameObject.FindInChildren<T>())).FirstOrDefault(c => c != null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }

        internal Component CopyFor(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 position { get; set; }
        public Vector3 localPosition { get; set; }

        public Transform parent => parentTransform;

        public void SetParent(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Component
    {
        internal sealed class Routine
        {
            public IEnumerator body;
            public double resumeAt;
        }

        internal sealed class Repeat
        {
            public string method;
            public double next;
            public float rate;
        }

        internal readonly List<Routine> routines = new List<Routine>();
        internal readonly List<Repeat> repeats = new List<Repeat>();
        internal bool destroyed;

        /// <summary>Runs the coroutine at once up to its first yield.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            var started = new Routine { body = routine };
            routines.Add(started);
            Step(started);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            repeats.Add(new Repeat { method = methodName, next = Time.now + time, rate = repeatRate });
        }

        void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            routine.resumeAt = Time.now + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
        }

        /// <summary>Resumes the coroutines whose wait is over and calls the invokes that are due.</summary>
        internal void RunTimers()
        {
            foreach (var routine in routines.ToList())
            {
                if (!destroyed && routines.Contains(routine) && routine.resumeAt <= Time.now)
                {
                    Step(routine);
                }
            }
            foreach (var repeat in repeats.ToList())
            {
                if (!destroyed && repeat.next <= Time.now)
                {
                    repeat.next += repeat.rate;
                    Send(repeat.method);
                }
            }
        }

        /// <summary>Calls a method by name as Unity does, private ones included; nothing if it has none.</summary>
        internal void Send(string method, params object[] args)
        {
            GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.Invoke(this, args);
        }
    }
}
