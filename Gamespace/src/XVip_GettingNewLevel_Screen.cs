/// <summary>
/// Declares a type with no members; it keeps no state or behaviour.
/// </summary>
public class XVip_GettingNewLevel_Screen
{
}
