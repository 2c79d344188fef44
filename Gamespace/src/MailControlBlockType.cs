/// <summary>
/// Mail control block kind: undefined, mail or contact.
/// </summary>
public enum MailControlBlockType
{
    Undefined,
    Mail,
    Contact
}
