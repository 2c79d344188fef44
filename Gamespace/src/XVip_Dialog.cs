/// <summary>
/// A member-less type; nothing is stored in it or done by it.
/// </summary>
public class XVip_Dialog
{
}
