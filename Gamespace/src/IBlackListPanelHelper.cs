/// <summary>
/// Blacklist panel layout hooks: a top control and spacing around its back panel, scroll and items.
/// </summary>
public interface IBlackListPanelHelper
{
    void AddTopControl(DynamicControl control);

    void BackTopSpacing(DynamicControl control);
    void BackBottomSpacing(DynamicControl control);

    void ScrollTopSpacing(DynamicControl control);
    void AddItemSpacing(DynamicControl control);
}
