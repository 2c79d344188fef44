/// <summary>
/// The panel that sends units on the world map, laid out by IWorldSendUnitsPanelHelper.
/// </summary>
public class WorldSendUnitsPanel
{
}
