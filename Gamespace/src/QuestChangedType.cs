/// <summary>
/// Quest change kinds: completed added or deleted, closed added.
/// </summary>
public enum QuestChangedType
{
    CompletedAdded,
    CompletedDeleted,
    ClosedAdded
}
