/// <summary>
/// Declares a member-less type; its instances hold no data whatsoever.
/// </summary>
public class XUnits_Dialog
{
}
