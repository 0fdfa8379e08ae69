// Stand-in for the Unity engine (not Unity's code): Transform, where a child keeps its offset from
// its parent.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent { get; private set; }

        public Vector3 position
        {
            // Scale is not modelled here. In Unity a parent's scale also stretches a child's
            // offset; here the world position is just the parent's position plus its rotated local
            // offset.
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 direction = worldPosition - position;
            if (direction.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(direction);
        }

        /// <summary>Moves this object under p (null: to the scene's top), keeping where it stands in the world.</summary>
        public void SetParent(Transform p)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            gameObject.Detach();
            if (p == null)
            {
                parent = null;
                Host.roots.Add(gameObject);
            }
            else Attach(p);
            position = worldPosition;
            rotation = worldRotation;
        }

        internal void Attach(Transform p)
        {
            parent = p;
            p.children.Add(this);
        }
    }
}
