// Stand-in for the Unity engine's Object and GameObject: not the engine, only what the scripts
// and the scene's loader call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        /// <summary>
        /// This stub destroys at once: Find, GetComponent and the frame loop stop seeing the object
        /// immediately. Unity instead delays the actual destruction until after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj.destroyed) return;
            obj.destroyed = true;
            obj.Removed();
        }

        internal virtual void Removed()
        {
        }

        /// <summary>
        /// This stub copies only a GameObject and its own components, not its children. Unity
        /// clones any Object, together with its child hierarchy.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            foreach (var component in source.components) copy.Attach((Component)component.MemberwiseClone());
            copy.SetActive(source.activeSelf);
            return copy as T;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.scene.Add(this);
        }

        public string tag { get; set; } = "Untagged";

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                behaviour.started = false;
                Engine.behaviours.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => Engine.scene.Find(o => o.activeSelf && o.name == name);

        // Calls the method on each of the object's MonoBehaviours that has it, as the engine's
        // messages (and its physics' trigger contacts) do.
        public void SendMessage(string methodName, object value)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
                if (!behaviour.destroyed) behaviour.Call(methodName, value);
        }

        internal override void Removed()
        {
            Engine.scene.Remove(this);
            foreach (var component in components.ToArray()) Destroy(component);
            foreach (var child in Engine.scene.Where(o => o.transform.parent == transform).ToArray()) Destroy(child);
        }
    }
}
