/// <summary>
/// A type with no members, so it carries no state or logic.
/// </summary>
public class XVIP_Purchase_Dialog
{
}
