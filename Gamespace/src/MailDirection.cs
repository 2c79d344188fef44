/// <summary>
/// Mail direction with fixed values: outgoing 1, incoming 2.
/// </summary>
public enum MailDirection
{
    Undefined = 0,
    Out = 1,
    In = 2
}
