/// <summary>
/// Settings panel layout: top border, spacing and bottom border.
/// </summary>
public interface ISettingsPanelHelper
{
    void AddTopBorder(DynamicControl layout);
    void AddSpacing(DynamicControl layout);
    void AddBottomBorder(DynamicControl layout);
}
