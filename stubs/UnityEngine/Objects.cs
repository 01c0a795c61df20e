// Stand-in for the Unity engine: objects, components and the transform hierarchy, with only the
// members the game's scripts call. A destroyed object compares equal to null, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aGone = (object)a == null || a.destroyed;
            bool bGone = (object)b == null || b.destroyed;
            return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();

        public static GameObject Instantiate(GameObject original) => original.Clone(null);
        /// <summary>
        /// The rotation argument is ignored here, while Unity applies it to the clone.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = original.Clone(null);
            clone.transform.position = position;
            return clone;
        }
        public static T[] FindObjectsOfType<T>() where T : Component =>
            Host.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().ToArray();
        public static void Destroy(Object obj) => Host.Destroy(obj);
        public static void Destroy(Object obj, float t) => Host.DestroyLater(obj, t);
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool inScene;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform();
            Attach(transform);
            if (inScene)
                Host.objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            if (component is Transform replacement)
            {
                replacement.localPosition = transform.localPosition;
                replacement.parent = transform.parent;
                foreach (Transform child in transform.children.ToArray())
                    child.parent = replacement;
                transform.parent = null;
                components.Remove(transform);
                transform = replacement;
            }
            Attach(component);
            if (component is TextMesh)
                AddComponent<MeshRenderer>();
            Host.Awake(component);
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        /// <summary>
        /// A tag that matches no active object gives null here, and so does an undefined tag,
        /// whereas Unity throws for a tag that is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Host.objects.Find(o => o.tag == tag && o.activeInHierarchy);

        internal GameObject Clone(Transform parent)
        {
            // Each cloned child also gets "(Clone)" added, since children go through this same
            // method, while Unity renames only the root.
            GameObject clone = new GameObject(name + "(Clone)") { tag = tag, activeSelf = activeSelf };
            clone.transform.parent = parent;
            clone.transform.localPosition = parent == null ? transform.position : transform.localPosition;
            // Components are shallow copies, so their fields still point at objects of the
            // original, whereas Unity remaps references inside the copied hierarchy to the clone.
            foreach (Component c in components)
                if (!(c is Transform))
                    clone.Attach(c.Copy());
            foreach (Transform child in transform.children)
                child.gameObject.Clone(clone.transform);
            foreach (Component c in clone.components)
                Host.Awake(c);
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        /// <summary>
        /// Components on inactive children are included here, unlike Unity's default, which skips
        /// inactive objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            Collect(transform, found);
            return found.ToArray();
        }
        static void Collect<T>(Transform t, List<T> found) where T : Component
        {
            foreach (Component c in t.gameObject.components)
                if (c is T match)
                    found.Add(match);
            foreach (Transform child in t.children)
                Collect(child, found);
        }

        /// <summary>Calls the named method on every component of this object, as Unity's SendMessage does.</summary>
        public void SendMessage(string methodName) => Host.Send(gameObject, methodName);

        internal Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool started;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Returns nothing here, while Unity returns the started Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
        public void StopCoroutine(IEnumerator routine) => Host.StopCoroutine(this, routine);
    }

    /// <summary>Position only: no rotation or scale. Setting parent keeps the world position.</summary>
    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 world = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
            }
        }
    }

    public class RectTransform : Transform { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }
}
