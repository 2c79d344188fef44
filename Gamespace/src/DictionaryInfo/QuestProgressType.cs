/*
 * Quest progress kinds; Undefined comes first, so it is the default value.
 */
namespace DictionaryInfo
{
    public enum QuestProgressType
    {
        Undefined,
        Get,
        Open,
        Start
    }
}
