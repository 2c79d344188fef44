/// <summary>
/// One color string getter per material class from Simple to Legendary, plus white.
/// </summary>
public interface IColorsHelper
{
    string GetSimpleColor();
    string GetUsualColor();
    string GetUnusualColor();
    string GetMagicColor();
    string GetEpicColor();
    string GetLegendaryColor();
    string GetWhiteColor();
}
