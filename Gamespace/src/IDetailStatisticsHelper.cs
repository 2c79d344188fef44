/// <summary>
/// Detail statistics layout: tile group and separator spacing, line separators and sized group
/// spacing under a parent, and tile group containers from an optional prefab name.
/// </summary>
public interface IDetailStatisticsHelper
{
    void AddTileGroupSpacing(DynamicControl layout);
    void AddTileGroupOptionalSpacing(DynamicControl layout);
    void AddSeparatorSpacing(DynamicControl layout);

    void CreateLineSeparator(DynamicControl layout, DynamicControl parentLayout);
    void CreateGroupSpacing(DynamicControl layout, DynamicControl parentLayout, int height);
    DetailTilesGroupContainer CreateDetailTilesGroupContainer(string prefabName = "");
}
