// Stand-in for the Unity engine (not Unity's code): the base of every engine object, with
// Instantiate, Destroy and Unity's rule that a destroyed object equals null.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string ownName;

        public virtual string name { get { return ownName; } set { ownName = value; } }

        internal virtual bool IsDestroyed { get { return destroyed; } }

        static bool IsNull(Object o) { return (object)o == null || o.IsDestroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Copies a GameObject with its children and components into the scene; references between
        /// the copied parts point at the copies. A component as original gives the copy's component.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = source.Copy(map);
            copy.name = source.name + "(Clone)";
            copy.transform.localPosition = position;
            copy.transform.localRotation = rotation;
            foreach (Object part in map.Values)
                if (part is MonoBehaviour behaviour) Remap(behaviour, map);
            Host.roots.Add(copy);
            if (copy.activeSelf) copy.Awaken();
            return original is Component ? map[original] : copy;
        }

        /// <summary>Instantiate for a typed original: the copy comes back as the same type.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Instantiate((Object)original, position, rotation);
        }

        static void Remap(MonoBehaviour behaviour, Dictionary<Object, Object> map)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            for (System.Type t = behaviour.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var field in t.GetFields(flags))
                {
                    object value = field.GetValue(behaviour);
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) field.SetValue(behaviour, mapped);
                    else if (value is Object[] array)
                    {
                        var copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if ((object)copy[i] != null && map.TryGetValue(copy[i], out Object item)) copy[i] = item;
                        field.SetValue(behaviour, copy);
                    }
                }
        }

        /// <summary>Destroys the object at the end of this frame.</summary>
        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        /// <summary>Destroys the object once t seconds of scaled time have passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (obj) Host.Schedule(t, Host.Frame, obj, () => DestroyImmediate(obj));
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                go.Detach();
                go.MarkDestroyed();
            }
            else
            {
                obj.destroyed = true;
                if (obj is Component c) c.gameObject.components.Remove(c);
            }
        }

        /// <summary>Keeps the object's root through Application.LoadLevel.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            Transform t = (target as GameObject ?? ((Component)target).gameObject).transform;
            while (t.parent != null) t = t.parent;
            t.gameObject.keepOnLoad = true;
        }
    }
}
