// Stand-in for the Unity engine (not rebuilt): a component that can be switched on and off.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        private bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                    return;
                _enabled = value;
                if (this is MonoBehaviour mb && gameObject != null && gameObject.activeInHierarchy)
                    PlayerLoop.SetEnabled(mb, value);
            }
        }
    }
}
