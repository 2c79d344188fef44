/// <summary>
/// Binding sync direction: both ways, model to view, or view to model.
/// </summary>
public enum NguiBindingDirection
{
    TwoWay,
    ModelToViewOnly,
    ViewToModelOnly
}
