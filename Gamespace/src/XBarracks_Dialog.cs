/// <summary>
/// A type without members; it stores nothing and runs nothing.
/// </summary>
public class XBarracks_Dialog
{
}
