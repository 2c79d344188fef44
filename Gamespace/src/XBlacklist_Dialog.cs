/// <summary>
/// An empty type: no state is kept and no behaviour is defined.
/// </summary>
public class XBlacklist_Dialog
{
}
