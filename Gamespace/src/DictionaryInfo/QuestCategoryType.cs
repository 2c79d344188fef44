/*
 * Quest categories; Undefined comes first, so it is the default value.
 */
namespace DictionaryInfo
{
    public enum QuestCategoryType
    {
        Undefined,
        Personal,
        DailyQuest,
        GlobalQuest
    }
}
