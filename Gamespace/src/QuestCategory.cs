/// <summary>
/// Quest categories such as training, building, battle, research and craft.
/// </summary>
public enum QuestCategory
{
    Undefined,
    Train,
    Construct,
    Other,
    Battle,
    Research,
    Production,
    Craft
}
