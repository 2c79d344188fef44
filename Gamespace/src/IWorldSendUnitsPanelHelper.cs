/// <summary>
/// World send-units panel layout: background, borders and separators, scroll spacing, where the
/// hero block goes, either on the background or in the scroll, and formatting of unit numbers.
/// </summary>
public interface IWorldSendUnitsPanelHelper
{
    DynamicControl AddBackground(DynamicControl layout);
    void AddBottomBorder(DynamicControl layout);
    void AddHeroSeparator(DynamicControl layout);
    void AddUnitSeparator(DynamicControl layout);
    void AddScrollTopBorder(DynamicControl layout);
    DynamicControl GetParentForHeroBlock(Scroll scroll, DynamicControl bg);
    void AddScrollSpacing(DynamicControl scroll);
    void AddHeroBlockToBackground(WorldSendUnitsPanel worldSendUnitsPanel);
    void AddHeroBlockToScroll(WorldSendUnitsPanel worldSendUnitsPanel);
    string FormatUnitsNumber(string num);
}
