// Stand-in for the Unity engine: the object model (GameObject, components, transform, physics bodies).
// Only the members that the game's scripts, the example and the tests call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Scene.Add(this);
        }

        public bool activeSelf { get; private set; } = true;
        public GameObject gameObject => this;
        public Transform transform { get; }

        /// <summary>
        /// Turning an object on never calls Awake here, unlike Unity, which runs Awake for
        /// components added while the object was off when it is first activated.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!value) Engine.StopCoroutines(this);
        }

        // Does the scene file's part: a GUIStyle field left empty gets a style named after the field.
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (field.FieldType == typeof(GUIStyle) && field.GetValue(component) == null)
                    field.SetValue(component, new GUIStyle { name = field.Name });
            if (activeSelf && component is MonoBehaviour) Engine.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components.ToArray())
                if (component is MonoBehaviour) Engine.Call(component, methodName, value);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localPosition { get => position; set => position = value; }
        public Quaternion localRotation = Quaternion.identity;
    }

    public class Collider : Component { }

    public class Collision { }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }
}
