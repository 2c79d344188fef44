// Stand-in for the Unity engine (not rebuilt): an axis-aligned box, grown to hold points.
namespace UnityEngine
{
    /// <summary>
    /// Encapsulate only grows the box, pushing each axis of min or max out to the point.
    /// </summary>
    public struct Bounds
    {
        private Vector3 _min, _max;

        public Bounds(Vector3 center, Vector3 size)
        {
            _min = center - size * 0.5f;
            _max = center + size * 0.5f;
        }

        public Vector3 size
        {
            get { return _max - _min; }
        }

        public void Encapsulate(Vector3 point)
        {
            _min = new Vector3(Mathf.Min(_min.x, point.x), Mathf.Min(_min.y, point.y), Mathf.Min(_min.z, point.z));
            _max = new Vector3(Mathf.Max(_max.x, point.x), Mathf.Max(_max.y, point.y), Mathf.Max(_max.z, point.z));
        }

        public Vector3 min
        {
            get { return _min; }
        }

        public Vector3 max
        {
            get { return _max; }
        }
    }
}
