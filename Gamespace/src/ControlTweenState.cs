/// <summary>
/// Animation phase of a control that can be shown or hidden.
/// </summary>
public enum ControlTweenState
{
    /// <summary>
    /// Control is free to be shown of hidden
    /// </summary>
    Idle,
    /// <summary>
    /// Control is animating for showing and in full visible animation is active
    /// </summary>
    Showing,
    /// <summary>
    /// Control is animating for hiding and in full visible animation is active
    /// </summary>
    Hidding
}
