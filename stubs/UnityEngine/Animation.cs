using System.Collections;
using System.Collections.Generic;

// Stand-in for the Unity engine (not rebuilt): the legacy animation player, holding named clip states.
// Clips carry no curves here, so sampling moves nothing; the states' times are what it keeps.
namespace UnityEngine
{
    public class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> _states = new List<AnimationState>();

        public AnimationClip clip { get; set; }

        public bool playAutomatically { get; set; } = true;

        public AnimationState this[string name]
        {
            get { return _states.Find(s => s.name == name); }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            _states.RemoveAll(s => s.name == newName);
            _states.Add(new AnimationState(clip, newName));
        }

        public void RemoveClip(AnimationClip clip)
        {
            _states.RemoveAll(s => s.clip == clip);
        }

        public AnimationClip GetClip(string name)
        {
            var state = this[name];
            return state == null ? null : state.clip;
        }

        public void Stop()
        {
            foreach (var state in _states)
            {
                state.enabled = false;
                state.time = 0;
            }
        }

        public void Sample()
        {
        }

        public IEnumerator GetEnumerator()
        {
            return _states.ToArray().GetEnumerator();
        }
    }
}
