// Stand-in for the Unity engine's components: not the engine, only what the scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal override void Removed() => gameObject.components.Remove(this);
    }

    public class Transform : Component
    {
        public Vector3 position;

        // A child goes with its parent when that is destroyed.
        public Transform parent;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
    }

    public class Animator : Component
    {
        private readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value) => integers[name] = value;

        public int GetInteger(string name) => integers.GetValueOrDefault(name);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Not destroyed, on an active object: the engine calls it.
        internal bool live => !destroyed && gameObject.activeSelf;

        // The engine finds a script's Start, Update and messages by name.
        internal void Call(string method, params object[] args) =>
            GetType().GetMethod(method)?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);

        public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);
    }
}
