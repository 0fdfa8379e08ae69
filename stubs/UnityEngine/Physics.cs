// Stand-in for the Unity engine (not Unity's code): sphere colliders, rigidbodies that move and fall,
// first-contact OnCollisionEnter and Physics.Raycast.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>A sphere of the given radius around its transform.</summary>
    public class Collider : Component
    {
        public float radius = 0.5f;
        internal Vector3 lastPosition;
        internal bool placed;

        internal override Component CloneFor(GameObject owner)
        {
            var c = (Collider)base.CloneFor(owner);
            c.placed = false;
            return c;
        }

        /// <summary>The Rigidbody on this object or the nearest parent, or null.</summary>
        internal Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody body = t.GetComponent<Rigidbody>();
                    if (body != null) return body;
                }
                return null;
            }
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public bool useGravity = true;

        /// <summary>A force applied over one 0.02 s physics step.</summary>
        public void AddForce(Vector3 force) { velocity += force / mass * 0.02f; }
    }

    public class Collision
    {
        /// <summary>The object of the collider touched.</summary>
        public GameObject gameObject { get { return collider.gameObject; } }

        public Collider collider { get; internal set; }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
        public Vector3 normal;
    }

    public static class Physics
    {
        internal static readonly Vector3 defaultGravity = new Vector3(0, -9.81f, 0);
        static readonly HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

        public static Vector3 gravity = defaultGravity;

        /// <summary>The nearest active collider that the ray enters within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float nearest = float.MaxValue;
            foreach (Collider c in Host.Active<Collider>())
            {
                Vector3 center = c.transform.position;
                Vector3 offset = ray.origin - center;
                float b = Vector3.Dot(offset, ray.direction);
                float outside = offset.sqrMagnitude - c.radius * c.radius;
                float disc = b * b - outside;
                if (outside <= 0f || disc < 0f) continue;
                float distance = -b - (float)Math.Sqrt(disc);
                if (distance < 0f || distance > maxDistance || distance >= nearest) continue;
                nearest = distance;
                hitInfo.collider = c;
                hitInfo.point = ray.origin + ray.direction * distance;
                hitInfo.normal = (hitInfo.point - center).normalized;
            }
            return hitInfo.collider != null;
        }

        /// <summary>
        /// One step: rigidbodies move by their velocity (falling while useGravity is on), then every
        /// pair of colliders, at least one with a rigidbody, that came to touch along the way gets
        /// OnCollisionEnter once. The test sweeps each pair's motion over the step, so a fast body
        /// cannot pass through another between two frames.
        /// </summary>
        internal static void Simulate(float dt)
        {
            List<Collider> colliders = Host.Active<Collider>();
            foreach (Collider c in colliders)
                if (!c.placed)
                {
                    c.lastPosition = c.transform.position;
                    c.placed = true;
                }
            foreach (Rigidbody body in Host.Active<Rigidbody>())
            {
                if (body.useGravity) body.velocity += gravity * dt;
                body.transform.position += body.velocity * dt;
            }
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    Rigidbody bodyA = a.attachedRigidbody, bodyB = b.attachedRigidbody;
                    if ((bodyA == null && bodyB == null) || bodyA == bodyB) continue;
                    if (!Touched(a, b)) contacts.Remove((a, b));
                    else if (contacts.Add((a, b)))
                    {
                        Send(a, b, bodyA);
                        Send(b, a, bodyB);
                    }
                }
            foreach (Collider c in colliders) c.lastPosition = c.transform.position;
        }

        static bool Touched(Collider a, Collider b)
        {
            Vector3 from = a.lastPosition - b.lastPosition;
            Vector3 move = a.transform.position - b.transform.position - from;
            float t = move.sqrMagnitude > 0f ? Math.Clamp(-Vector3.Dot(from, move) / move.sqrMagnitude, 0f, 1f) : 0f;
            return (from + move * t).magnitude <= a.radius + b.radius;
        }

        static void Send(Collider self, Collider other, Rigidbody body)
        {
            var collision = new Collision { collider = other };
            var targets = self.gameObject.components.ToList();
            if (body != null && body.gameObject != self.gameObject) targets.AddRange(body.gameObject.components);
            foreach (MonoBehaviour script in targets.OfType<MonoBehaviour>())
                if (script) script.Call("OnCollisionEnter", collision);
        }

        internal static void Reset()
        {
            contacts.Clear();
            gravity = defaultGravity;
        }
    }
}
