/// <summary>
/// Four material slots, numbered from zero by declaration order.
/// </summary>
public enum MaterialSlot
{
    One,
    Two,
    There,
    Four,
}
