/// <summary>
/// Reacts to a change of a control's rect.
/// </summary>
public interface IBaseItemHelper
{
    void RectChange(DynamicControl control);
}
