/// <summary>
/// Change kinds: add, update, remove or refresh.
/// </summary>
public enum UpdateTypes
{
    Add,
    Update,
    Remove,
    Refresh
}
