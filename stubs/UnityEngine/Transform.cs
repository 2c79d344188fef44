using System.Collections.Generic;

// Stand-in for the Unity engine (not rebuilt): position, rotation, scale and the object hierarchy.
namespace UnityEngine
{
    public class Transform : Component
    {
        private readonly List<Transform> _children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Transform parent { get; private set; }

        internal IEnumerable<Transform> Children
        {
            get { return _children.ToArray(); }
        }

        public void SetParent(Transform newParent)
        {
            if (parent != null)
                parent._children.Remove(this);
            parent = newParent;
            if (newParent != null)
                newParent._children.Add(this);
        }
    }
}
