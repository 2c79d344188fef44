/// <summary>
/// Quest panel layout: top and bottom borders, description and spacing.
/// </summary>
public interface IQuestPanelHelper
{
    void AddTopBorder(DynamicControl layout);
    void AddBottomBorder(DynamicControl layout);
    void AddDescription(DynamicControl layout);
    void AddSpacing(DynamicControl layout);
}
