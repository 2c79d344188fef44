/*
 * Prefab paths for short and full quest list items, both under the Quest folder.
 */
namespace Gamespace
{
    public static class QuestListItemConst
    {
        public const string shortItemPrefabName = "Quest/ListShortItem";
        public const string bigItemPrefabName = "Quest/ListItem";
    }
}
