/// <summary>
/// An OutdoorMapControl with nothing of its own, so it keeps the zero show and hide positions and
/// moves the panel set through PanelMovable.
/// </summary>
public class WidgetControl : OutdoorMapControl
{

}
