/// <summary>
/// March info text colors and format, and a progress slider position from direction and x.
/// </summary>
public interface IMarchInfoBaseHelper
{
    string DescriptionColor { get; set; }
    string LocationNameColor { get; set; }
    string TextFormat { get; set; }

    int GetProgressSliderPosition(bool leftToRight, float x);
}
