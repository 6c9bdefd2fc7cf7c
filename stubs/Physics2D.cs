// Stand-in for the Unity engine's 2D physics components (UnityEngine): bodies, box colliders and
// contacts. Engine.PhysicsStep moves the bodies and sends the contact messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode2D { Force, Impulse }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1;
        public float mass = 1;
        public Vector2 centerOfMass;
        [NonSerialized] internal readonly Dictionary<Collider2D, bool> contacts = new Dictionary<Collider2D, bool>();

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            velocity += force / mass * (mode == ForceMode2D.Impulse ? 1 : Time.fixedDeltaTime);
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        public override Bounds bounds
        {
            get
            {
                // As in Unity, a disabled collider, or one on an inactive object, has empty bounds.
                if (!isActiveAndEnabled) return new Bounds(Vector3.zero, Vector3.zero);
                var s = transform.lossyScale;
                var c = transform.position + Vector3.Scale(offset, s);
                return new Bounds(c, new Vector3(size.x * Math.Abs(s.x), size.y * Math.Abs(s.y), 0));
            }
        }
    }

    public class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
    }
}
