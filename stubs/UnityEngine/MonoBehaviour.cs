using System.Collections;

// Stand-in for the Unity engine (not rebuilt): a script component; PlayerLoop sends it its messages
// (Awake, OnEnable, Start, Update, OnDisable, OnDestroy) and runs its coroutines.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, isEnabledNow;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
                routine.stopped = true;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            PlayerLoop.StopCoroutines(this, routine);
        }

        public void StopAllCoroutines()
        {
            PlayerLoop.StopCoroutines(this);
        }
    }
}
