/// <summary>
/// Adds a top border to a requirement item panel background.
/// </summary>
public interface IRequirementItemPanelHelper
{
    void AddTopBorder(DynamicControl bg);
}
