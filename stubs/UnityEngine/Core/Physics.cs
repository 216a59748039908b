// Stand-in for Unity's trigger physics: box, sphere and capsule colliders tested for overlap each fixed step,
// sending OnTriggerEnter/Stay/Exit to the scripts on both objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        internal virtual Bounds WorldBounds() { return new Bounds(transform.position, Abs(transform.lossyScale)); }
        internal static Vector3 Abs(Vector3 v) { return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z)); }
    }
    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Bounds WorldBounds() { return new Bounds(transform.TransformPoint(center), Abs(Vector3.Scale(size, transform.lossyScale))); }
    }
    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        internal override Bounds WorldBounds()
        {
            Vector3 s = Abs(transform.lossyScale);
            float d = 2 * radius * Math.Max(s.x, Math.Max(s.y, s.z));
            return new Bounds(transform.TransformPoint(center), new Vector3(d, d, d));
        }
    }
    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        internal override Bounds WorldBounds()
        {
            float d = 2 * radius, h = Math.Max(height, d);
            Vector3 size = new Vector3(direction == 0 ? h : d, direction == 1 ? h : d, direction == 2 ? h : d);
            return new Bounds(transform.TransformPoint(center), Abs(Vector3.Scale(size, transform.lossyScale)));
        }
    }

    public partial struct Bounds
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; }
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents { get { return size * 0.5f; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
        /// <summary>
        /// Every collider is tested as an axis-aligned box that ignores rotation, so spheres and
        /// capsules overlap at their box corners, unlike Unity, which tests their true shapes.
        /// </summary>
        public bool Intersects(Bounds b)
        {
            return min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
        }
    }

    public static partial class Physics
    {
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        internal static void Reset() { touching = new HashSet<(Collider, Collider)>(); }

        internal static void Simulate()
        {
            var all = EngineHost.AllObjects().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.m_Components.OfType<Collider>()).Where(c => c.enabled && !c.m_Blank && !c.m_Destroyed).ToList();
            // each collider's world box once a step, not once a pair
            Bounds[] bounds = all.Select(c => c.WorldBounds()).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    // No Rigidbody is needed, unlike Unity, which sends trigger messages only when
                    // at least one of the two objects has a Rigidbody.
                    if (!a.isTrigger && !b.isTrigger || a.gameObject == b.gameObject) continue;
                    // a pair keeps the order it was first seen in, whatever the hierarchy's order now
                    if (bounds[i].Intersects(bounds[j])) now.Add(touching.Contains((b, a)) ? (b, a) : (a, b));
                }
            foreach (var p in now)
            {
                string msg = touching.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter";
                EngineHost.SendTrigger(p.Item1, msg, p.Item2);
                EngineHost.SendTrigger(p.Item2, msg, p.Item1);
            }
            foreach (var p in touching)
                if (!now.Contains(p))
                {
                    EngineHost.SendTrigger(p.Item1, "OnTriggerExit", p.Item2);
                    EngineHost.SendTrigger(p.Item2, "OnTriggerExit", p.Item1);
                }
            touching = now;
        }
    }
}
