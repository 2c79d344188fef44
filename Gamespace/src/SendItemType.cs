/// <summary>
/// What is sent: a resource, an alliance resource or an item.
/// </summary>
public enum SendItemType
{
    Undefined,
    Resource,
    AllianceResource,
    Item
}
