/// <summary>
/// Declares a type with no members, fields or methods at all.
/// </summary>
public class XBattleOfClans
{
}
