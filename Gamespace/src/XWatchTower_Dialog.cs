/// <summary>
/// Declares a type with no members; instances hold no state whatsoever.
/// </summary>
public class XWatchTower_Dialog
{
}
