// Stand-in for the Unity engine: the engine loop that the host program drives. It steps frames of a
// fixed length (physics, Start, Update, coroutines, LateUpdate, delayed destroys), holds the keys
// the host says are down, loads registered scenes and sets serialized fields as the inspector does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator root;
            public Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public float resumeAt;
            public int frame;
            public bool stopped;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(Object obj, float time)> doomed = new List<(Object, float)>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        internal static string activeScene = "";
        internal static string pendingScene;

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested;

        /// <summary>The keys held from the next frame on, by Unity's key names ("a", "left shift", "up").</summary>
        public static void Hold(params string[] keys) => Input.Hold(keys);

        /// <summary>Registers what builds the scene of that name; SceneManager.LoadScene builds it again.</summary>
        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        /// <summary>A prefab: an object outside the scene, to be instantiated.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        /// <summary>Sets a serialized private field, as the inspector does.</summary>
        public static void SetField(object target, string field, object value)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    f.SetValue(target, value);
                    return;
                }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>Removes every object of the scene, with its coroutines.</summary>
        public static void Clear()
        {
            foreach (GameObject o in objects.ToArray())
                Destroy(o);
            routines.Clear();
            doomed.Clear();
            touching.Clear();
        }

        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
                Frame();
        }

        static bool inFrame;

        static void Frame()
        {
            inFrame = true;
            if (pendingScene != null)
            {
                Clear();
                activeScene = pendingScene;
                pendingScene = null;
                scenes[activeScene]();
            }
            Physics();
            foreach (Behaviour b in Live())
                if (!b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (Behaviour b in Live())
                Call(b, "Update");
            foreach (Routine r in routines.ToArray())
                if (!r.stopped && r.frame < Time.frameCount && Time.time >= r.resumeAt - 1e-5f)
                    Advance(r);
            routines.RemoveAll(r => r.stopped);
            foreach (Behaviour b in Live())
                Call(b, "LateUpdate");
            foreach (var d in doomed.ToArray())
                if (Time.time >= d.time - 1e-5f)
                {
                    doomed.Remove(d);
                    Destroy(d.obj);
                }
            inFrame = false;
            Time.frameCount++;
            Input.EndFrame();
        }

        static List<Behaviour> Live() => All<Behaviour>();

        static List<T> All<T>() where T : Behaviour => Object.FindObjectsOfType<T>().Where(b => b.enabled).ToList();

        static void Physics()
        {
            // Bodies move by their velocity and pass through one another, unlike Unity, where
            // colliders that are not triggers block each other.
            foreach (Rigidbody2D body in All<Rigidbody2D>())
                body.transform.position += (Vector3)(body.velocity * Time.deltaTime);
            List<Collider2D> colliders = All<Collider2D>();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    if ((a.attachedRigidbody == null && b.attachedRigidbody == null) || a.gameObject == b.gameObject || !Overlap(a, b))
                        continue;
                    now.Add((a, b));
                    bool was = touching.Contains((a, b));
                    if (a.isTrigger || b.isTrigger)
                    {
                        string message = was ? "OnTriggerStay2D" : "OnTriggerEnter2D";
                        Send(a.gameObject, message, b);
                        Send(b.gameObject, message, a);
                    }
                    else if (!was)
                    {
                        Send(a.gameObject, "OnCollisionEnter2D", new Collision2D(b));
                        Send(b.gameObject, "OnCollisionEnter2D", new Collision2D(a));
                    }
                }
            // Pairs no longer touching just drop out of the set: no OnTriggerExit2D,
            // OnCollisionStay2D or OnCollisionExit2D is ever sent, unlike Unity.
            touching = now;
        }

        static bool Overlap(Collider2D a, Collider2D b)
        {
            if (a is CircleCollider2D && b is BoxCollider2D)
                (a, b) = (b, a);
            Vector2 d = b.center - a.center;
            if (a is CircleCollider2D ca)
                return d.magnitude < ca.radius + ((CircleCollider2D)b).radius;
            Vector2 half = ((BoxCollider2D)a).size / 2;
            if (b is BoxCollider2D bb)
                return Mathf.Abs(d.x) < half.x + bb.size.x / 2 && Mathf.Abs(d.y) < half.y + bb.size.y / 2;
            Vector2 closest = new Vector2(Mathf.Clamp(d.x, -half.x, half.x), Mathf.Clamp(d.y, -half.y, half.y));
            return (d - closest).magnitude < ((CircleCollider2D)b).radius;
        }

        internal static void Awake(Component c)
        {
            if (c.gameObject.inScene)
                Call(c, "Awake");
        }

        internal static void Send(GameObject target, string message, params object[] args)
        {
            if (target.activeInHierarchy)
                foreach (Component c in target.components.ToArray())
                    if (!(c is Behaviour b) || b.enabled)
                        Call(c, message, args);
        }

        static void Call(Component c, string name, params object[] args)
        {
            if (c.destroyed)
                return;
            var key = (c.GetType(), name, args.Length);
            if (!methods.TryGetValue(key, out MethodInfo m))
                methods[key] = m = c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            // An exception from a message escapes Step to its caller, unlike Unity, which logs it
            // and goes on with the frame.
            try
            {
                m?.Invoke(c, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            Routine r = new Routine { owner = owner, root = e };
            r.stack.Push(e);
            routines.Add(r);
            Advance(r);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            foreach (Routine r in routines)
                if (ReferenceEquals(r.owner, owner) && ReferenceEquals(r.root, e))
                    r.stopped = true;
        }

        /// <summary>Runs to the next yield; a yielded IEnumerator runs nested and the outer one waits for it.</summary>
        static void Advance(Routine r)
        {
            r.frame = inFrame ? Time.frameCount : Time.frameCount - 1; //Started between frames, it goes on in the next
            while (!r.stopped && r.stack.Count > 0)
            {
                if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy)
                    break;
                IEnumerator top = r.stack.Peek();
                if (!top.MoveNext())
                {
                    r.stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator inner)
                {
                    r.stack.Push(inner);
                    continue;
                }
                // Any other yielded value resumes on the next frame, so a yield that Unity times
                // otherwise, such as waiting for the end of the frame, does not wait as it would
                // there.
                r.resumeAt = top.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
                return;
            }
            r.stopped = true;
        }

        internal static void DestroyLater(Object obj, float t) => doomed.Add((obj, Time.time + t));

        internal static void Destroy(Object obj)
        {
            if (obj == null)
                return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray())
                    Destroy(child.gameObject);
                go.transform.parent = null;
                foreach (Component c in go.components)
                    c.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
                c.gameObject.components.Remove(c);
            obj.destroyed = true;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
