/// <summary>
/// Declares an empty type that defines no fields, properties or methods.
/// </summary>
public class XVip_Bonuses_Screen
{
}
