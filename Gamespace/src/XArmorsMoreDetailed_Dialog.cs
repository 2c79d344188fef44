/// <summary>
/// A member-less type; instances carry no data and do nothing.
/// </summary>
public class XArmorsMoreDetailed_Dialog
{
}
