using System.Collections.Generic;
using UnityEngine;

// Replacement for the NGUI library (not served by any registry): the base of NGUI's tweens. Each frame
// it moves its factor on by Time.deltaTime over duration, shaped by animationCurve; at the end it
// disables itself and calls onFinished.
public abstract class UITweener : MonoBehaviour
{
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1), new Keyframe(1, 1, 1, 0));
    public float duration = 1;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    private float _factor;

    private void Update()
    {
        _factor = duration > 0 ? Mathf.Clamp01(_factor + Time.deltaTime / duration) : 1;
        OnUpdate(animationCurve.Evaluate(_factor));
        if (_factor < 1)
            return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    protected abstract void OnUpdate(float factor);
}
