// Stand-in for the Unity engine: an object of the scene and its components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public string name;
        public string tag = "Untagged";
        public Transform transform;
        internal bool destroyed;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; internal set; } = true;

        public void SetActive(bool value)
        {
            // Unity also runs Awake, OnEnable and OnDisable here; this stub only flips the flag,
            // so scripts added while inactive never wake.
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            return Add(component);
        }

        /// <summary>
        /// A script wakes when it is added to an active object.
        /// </summary>
        internal Component Add(Component component)
        {
            components.Add(component);
            if (activeSelf && component is MonoBehaviour)
            {
                Engine.Send((MonoBehaviour)component, "Awake");
            }
            return component;
        }
    }
}
