/// <summary>
/// Adds a tab control to a mail panel layout and returns it.
/// </summary>
public interface IMailPanelHelper
{
    TabControl AddTabControl(DynamicControl layout);
}
