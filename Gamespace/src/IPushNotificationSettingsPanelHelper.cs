/// <summary>
/// Push notification settings layout: adds a background, returning a control, and adds separators.
/// </summary>
public interface IPushNotificationSettingsPanelHelper
{
    DynamicControl AddBackground(DynamicControl layout);
    void AddSeparator(DynamicControl layout);
}
