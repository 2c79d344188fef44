// Stand-in for the Unity engine (not rebuilt): a part attached to a GameObject.
namespace UnityEngine
{
    /// <summary>
    /// Lookups go through the owning GameObject. GetComponentsInChildren walks the Transform tree
    /// depth first and skips inactive subtrees unless includeInactive is set.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class
        {
            var found = new System.Collections.Generic.List<T>();
            Collect(transform, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect<T>(Transform t, bool includeInactive, System.Collections.Generic.List<T> found) where T : class
        {
            if (!includeInactive && !t.gameObject.activeInHierarchy)
                return;
            foreach (var c in t.gameObject.Components)
                if (c is T item)
                    found.Add(item);
            foreach (var child in t.Children)
                Collect(child, includeInactive, found);
        }
    }
}
