/*
 * Keeps the shader of the UIWidget on this object in step with the fill direction of a linked
 * AnimatedProgressBar. Start caches the widget and looks up a forward and an inverted animated
 * shader by name. Update compares the bar's current direction with the one last applied, and swaps
 * the shader only when it changes. InverseAnimation flips which shader each group of directions
 * receives.
 */
using UnityEngine;

public class NguiSliderAnimationDirection : MonoBehaviour
{
    public AnimatedProgressBar SourceProgressBar;
    public bool InverseAnimation;
    private UIWidget _target;
    private int _lastDirection;
    private Shader _forwardAnimationShader;
    private Shader _backwardAnimationShader;

    private void Start()
    {
        _target = GetComponent<UIWidget>();
        // -1 marks that no direction has been applied yet, so the first Update sets a shader.
        _lastDirection = -1;
        _forwardAnimationShader = Shader.Find("Unlit/Transparent Colored Animated");
        _backwardAnimationShader = Shader.Find("Unlit/Transparent Colored Animated (Invert)");
    }

    private void Update()
    {
        if(_target == null || SourceProgressBar == null)
            return;

        var fillDirection = SourceProgressBar.fillDirection;
        // The shader is reassigned only when the direction changes, not every frame.
        if((int)fillDirection == _lastDirection)
            return;

        switch(fillDirection)
        {
            case UIProgressBar.FillDirection.LeftToRight:
            case UIProgressBar.FillDirection.TopToBottom:
            case UIProgressBar.FillDirection.Radial360:
                _target.shader = InverseAnimation ? _backwardAnimationShader : _forwardAnimationShader;
                break;
            case UIProgressBar.FillDirection.RightToLeft:
            case UIProgressBar.FillDirection.BottomToTop:
            case UIProgressBar.FillDirection.Radial360Inverted:
                _target.shader = InverseAnimation ? _forwardAnimationShader : _backwardAnimationShader;
                break;
        }
        // A direction not listed in the switch leaves the shader unchanged but is still recorded,
        // so it is not rechecked every frame.
        _lastDirection = (int)fillDirection;
    }
}
