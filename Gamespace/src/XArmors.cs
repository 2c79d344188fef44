/// <summary>
/// Declares a type with no members; it holds no state or behaviour.
/// </summary>
public class XArmors
{
}
