/*
 * The Transform is made first and added as the first component, so GetComponent for Transform
 * finds it. A script is registered with PlayerLoop when it is added to an active object, and
 * removed when its component or its whole tree is destroyed. SetActive tells PlayerLoop only when
 * activeInHierarchy actually flips.
 */
using System;
using System.Collections.Generic;

// Stand-in for the Unity engine (not rebuilt): a scene object holding a Transform and components.
namespace UnityEngine
{
    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();
        private bool _activeSelf = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this, name = name };
            _components.Add(transform);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (_activeSelf == value)
                return;
            bool was = activeInHierarchy;
            _activeSelf = value;
            if (was != activeInHierarchy)
                PlayerLoop.ActiveChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            c.name = name;
            _components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy)
                PlayerLoop.Awaken(mb);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var c in _components)
                if (c is T t)
                    return t;
            return null;
        }

        internal IEnumerable<Component> Components
        {
            get { return _components.ToArray(); }
        }

        internal void RemoveComponent(Component c)
        {
            if (c is MonoBehaviour mb)
                PlayerLoop.Remove(mb);
            _components.Remove(c);
        }

        internal void DestroyTree()
        {
            foreach (var child in transform.Children)
                child.gameObject.DestroyTree();
            foreach (var c in Components)
            {
                if (c is MonoBehaviour mb)
                    PlayerLoop.Remove(mb);
                c.destroyed = true;
            }
            transform.SetParent(null);
            destroyed = true;
        }

        public T[] GetComponents<T>() where T : class
        {
            var found = new List<T>();
            foreach (var c in _components)
                if (c is T t)
                    found.Add(t);
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class
        {
            return transform.GetComponentsInChildren<T>(includeInactive);
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public int layer { get; set; }

        // Calls the method of that name, without arguments, on each script of the object.
        public void SendMessage(string methodName)
        {
            PlayerLoop.SendMessage(this, methodName);
        }
    }
}
