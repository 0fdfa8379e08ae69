// Stand-in for the Unity engine (not Unity's code): GameObject with tags, active state through the
// hierarchy and components.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool active = true;

        public string tag = "Untagged";

        public Transform transform { get; }

        /// <summary>A new object is part of the scene, as in Unity.</summary>
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (inScene) Host.roots.Add(this);
        }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>True while the object's root is in the scene, false for prefabs.</summary>
        internal bool InScene
        {
            get
            {
                Transform t = transform;
                while (t.parent != null) t = t.parent;
                return !destroyed && Host.roots.Contains(t.gameObject);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (value && InScene && activeInHierarchy) Awaken();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            if (InScene && activeInHierarchy) c.Awaken();
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return null;
        }

        /// <summary>An active scene object with the tag, or null.</summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Host.All())
                if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }

        /// <summary>Awake (and OnEnable) for the parts of this active object that have not had it.</summary>
        internal void Awaken()
        {
            foreach (Component c in components.ToArray()) c.Awaken();
            foreach (Transform child in transform.children.ToArray())
                if (child.gameObject.activeSelf) child.gameObject.Awaken();
        }

        internal GameObject Copy(Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name, false) { tag = tag, active = active };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            map[this] = copy;
            map[transform] = copy.transform;
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component cc = c.CloneFor(copy);
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in transform.children)
                child.gameObject.Copy(map).transform.Attach(copy.transform);
            return copy;
        }

        internal void Detach()
        {
            if (transform.parent != null) transform.parent.children.Remove(transform);
            else Host.roots.Remove(this);
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            foreach (Transform child in transform.children) child.gameObject.MarkDestroyed();
        }
    }
}
