/// <summary>
/// Speedup panel spacing before and atop the background, between list items, and after the scroll.
/// </summary>
public interface ISpeedupPanelHelper
{
    void BeforeBackgroundSpacing(DynamicControl control);
    void BackgroundTopSpacing(DynamicControl control);
    void ListItemSpacing(DynamicControl control);
    void AfterScrollSpacing(DynamicControl control);
}
