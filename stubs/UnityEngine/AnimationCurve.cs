// Stand-in for the Unity engine (not rebuilt): a curve through keys, Hermite-interpolated by their
// tangents and held flat before the first key and after the last.
namespace UnityEngine
{
    public class AnimationCurve
    {
        private readonly Keyframe[] _keys;

        public AnimationCurve(params Keyframe[] keys)
        {
            _keys = keys;
        }

        public float Evaluate(float time)
        {
            if (_keys.Length == 0)
                return 0;
            if (time <= _keys[0].time)
                return _keys[0].value;
            for (int i = 1; i < _keys.Length; i++)
            {
                Keyframe a = _keys[i - 1], b = _keys[i];
                if (time > b.time)
                    continue;
                float dt = b.time - a.time, s = (time - a.time) / dt, s2 = s * s, s3 = s2 * s;
                return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * dt * a.outTangent
                    + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * dt * b.inTangent;
            }
            return _keys[_keys.Length - 1].value;
        }
    }
}
