/// <summary>
/// Quest goal types, from training and building through battles, research and crafting to
/// collecting resources and client-side quests; values follow declaration order, so inserting a
/// member renumbers those after it.
/// </summary>
public enum QuestType
{
    Undefined,
    Train,
    BuildingBuild,
    BuildingUpgrade,
    BuildingMultiUpgrade,
    TaskComplete,
    HeroLevel,
    AllianceJoin,
    CityRename,
    HeroRename,
    RouletteUse,
    BattleWinCity,
    BattleSpyCity,
    BattleUnitsKill,
    ResearchLevel,
    ResourceProduction,
    //произведено предметов
    CraftArmor,
    CraftMaterial,
    //атаковать локацию
    AttackLocation,
    //выполнить квест
    CompleteQuest,
    CollectResources,
    CollectResourcesFromUser,
    AttackAnyLocation,
    ClientQuest,
}
