/// <summary>
/// Which side a binding takes its first value from.
/// </summary>
public enum NguiBindingInitialValue
{
    TakeFromModel,
    TakeFromView
}
