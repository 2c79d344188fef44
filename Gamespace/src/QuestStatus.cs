/// <summary>
/// Quest status: active, completed or closed.
/// </summary>
public enum QuestStatus
{
    Active,
    Completed,
    Closed
}
