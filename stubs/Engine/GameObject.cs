// Stand-in for the game engine's objects and components: objects in a parent-child hierarchy
// (children in sibling order) with an active state, a position and a colour, each holding
// components that the frame loop of Engine.cs drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public readonly List<GameObject> children = new List<GameObject>();
        public GameObject parent { get; private set; }
        public Vector3 position;
        public Color color = new Color(1f, 1f, 1f, 1f);
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (parent == null || parent.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// The object stays in any earlier parent's children, and a null parent throws, unlike
        /// Unity's SetParent, which moves the object and takes null as the scene root.
        /// </summary>
        public void SetParent(GameObject value)
        {
            parent = value;
            value.children.Add(this);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponentInChildren<T>(bool includeInactive) => Find<T>(gameObject, includeInactive);

        private static T Find<T>(GameObject gameObject, bool includeInactive)
        {
            if (!includeInactive && !gameObject.activeInHierarchy)
                return default;
            var found = gameObject.GetComponent<T>();
            foreach (var child in gameObject.children.TakeWhile(_ => found == null))
                found = Find<T>(child, includeInactive);
            return found;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(routine);
    }
}
