/// <summary>
/// Texts for the detailed march screen. Every string property rereads Language.listId, so only
/// AmountGradation keeps anything between reads.
/// </summary>
public class XCommandCenter_MarchMoreDetailed_Screen{
	
	public string Unknown   {get{return (string)Language.listId["id3316"]; }} //Неизвестно
	public string ReturnOfHero  {get{return (string)Language.listId["id7981"]; }} //Возврат героя
	public string AttacksUnknownPlayer   {get{return (string)Language.listId["id2772"]; }} //Атакует неизвестный игрок
	public string TroopReturnsFromLocationN   {get{return (string)Language.listId["id203"]; }} //«»-отряд возвращается с локации №
	public string TroopReturnsFromCityJarlN    {get{return (string)Language.listId["id206"]; }} //-отряд возвращается из города ярла
	public string YouAttackLocationN    {get{return (string)Language.listId["id204"]; }} //Вы атакуете локацию №
	public string YouAreSendingResourcesTo    {get{return (string)Language.listId["id4210"]; }} //Вы отправляете ресурсы в
	public string JarlNSentReinforcementToLocationN {get{return (string)Language.listId["id209"]; }} //№-й ярл отправил подкрепление в локацию №
	public string YouSentEspionageIntoCityJarlN {get{return (string)Language.listId["id205"]; }} //Вы отправили разведку в город ярла №
	public string ResourceProductionInLocationNInProgress {get{return (string)Language.listId["id202"]; }} //Добыча ресурсов в локации №
	public string YouBeenAttacked {get{return (string)Language.listId["id2762"]; }} //На вас нападают
	public string YouBeenAttackedBy {get{return (string)Language.listId["id2770"]; }} //На вас нападает
	public string YourLocationNAttacksJarlN {get{return (string)Language.listId["id199"]; }} //Ваша локация № атакует ярла
	public string YourLocationNAttacksUnknownJarl {get{return (string)Language.listId["id1813"]; }}
	public string OnslaughtOnLocationNIsPerformed {get{return (string)Language.listId["id7706"]; }} //Происходит захват локации №
	public string TimeOfArrivalIsUnknown {get{return (string)Language.listId["id2771"]; }} //Время прибытия неизвестно
	public string YouAttackCityOfJarlN {get{return (string)Language.listId["id6266"]; }} //Вы атакуете город игрока
	public string YouAreAttackedByJarlN {get{return (string)Language.listId["id6268"]; }}
	public string TroopOfEnemy {get{return (string)Language.listId["id2773"]; }} //Отряд врага
	public string Target   {get{return (string)Language.listId["id2664"]; }} //Цель:
	public string Attack   {get{return (string)Language.listId["id2663"]; }} //атаковать
	public string IsAttacking {get{return (string)Language.listId["id2763"]; }} //атакует
	public string YouBeenSentResources    {get{return (string)Language.listId["id2769"]; }} //Вам отправили ресурсы
	public string JarlNSentYouResources    {get{return (string)Language.listId["id5835"]; }} //Ярл № из локации № отправил вам ресурсы
	public string Espionage   {get{return (string)Language.listId["id2757"]; }} //Разведка
	public string YouSentReinforcementsToJarlN   {get{return (string)Language.listId["id6267"]; }} //Вы отправили подкрепления ярлу
	public string JarlNSentYouReinforcement {get{return (string)Language.listId["id6269"]; }} //ярл отправил вам подкрепление
	public string ToYouIsMovingReinforcement {get{return (string)Language.listId["id2768"]; }}
	public string ReinforceSendInLocationN {get{return (string)Language.listId["id8152"]; }}
	public string SendingReinforcement   {get{return (string)Language.listId["id2758"]; }} //Отправка подкрепления
	public string YouSentResourcesToStronghold    {get{return (string)Language.listId["id4209"]; }} //Вы отправили ресурсы в
	public string YouSentResourcesToJarlNInCityN {get{return (string)Language.listId["id207"]; }}
	public string TradeCaravanReturnsFromCityN    {get{return (string)Language.listId["id208"]; }}
	public string SendingResources {get{return (string)Language.listId["id2760"]; }} //Отправка ресурсов
	public string Sent   {get{return (string)Language.listId["id2767"]; }} //Отправка
	public string Resources    {get{return (string)Language.listId["id2759"]; }} //Ресурсы
	public string ReturnOfTroop {get{return (string)Language.listId["id2761"]; }}
	public string HeroBackAfterFightWithInvaders {get{return (string)Language.listId["id7980"]; }}
	public string Troop   {get{return (string)Language.listId["id2667"]; }} //Войска
	public string TotalNumberOfForces {get{return (string)Language.listId["id2668"]; }}
	public string Buildings  {get{return (string)Language.listId["id2672"]; }} //Здания
	public string ShowBonusesOfTroop {get{return (string)Language.listId["id2669"]; }} //Показать параметры войска
	public string HideBonusesOfTroop {get{return (string)Language.listId["id2670"]; }} //Скрыть параметры войска
	public string ShowBonusesOfEnemyTroop {get{return (string)Language.listId["id2766"]; }} //Характеристики войска врага
	public string HideBonusesOfEnemyTroop {get{return (string)Language.listId["id2764"]; }} //Скрыть характеристики врага
	public string NoDataOnTimeOfArrival   {get{return (string)Language.listId["id2774"]; }} //Неизвестно время прибытия вражеских войск
	public string SkillsOfHero {get{return (string)Language.listId["id2671"]; }} //Умения героя
	public string Researches   {get{return (string)Language.listId["id2673"]; }} //Исследования
	/// <summary>
	/// Medium, Many and Little use keys id3333, id3334 and id3332. Their key order therefore runs
	/// Little, Medium, Many, not the order they are declared in.
	/// </summary>
	public string Medium   {get{return (string)Language.listId["id3333"]; }} //Среднее
	public string Many   {get{return (string)Language.listId["id3334"]; }} //Много
	public string Little   {get{return (string)Language.listId["id3332"]; }} //Мало
	/// <summary>
	/// This Hero uses key id2666. Hero on the forces-in-locations screen uses id2754, so the two
	/// can be translated differently.
	/// </summary>
	public string Hero   {get{return (string)Language.listId["id2666"]; }} //Герой
	public string Owner  {get{return (string)Language.listId["id2665"]; }} //Владелец
	public string UnknownCommander {get{return (string)Language.listId["id825"]; }} //неизвестного негодяя
	public string ImproveBuildingWatchTowerToGetInformationAboutPresenceOfHeroInTroopOfEnemyThatIsAttackingYou   {get{return (string)Language.listId["id2776"]; }} //Улучшите здание сторожевой башни для получения информации о том, есть ли герой в войске врага, который атакует вас!
	public string ImproveBuildingWatchTowerToGetInformationAboutExactNumberOfTroopOfEnemyThatIsAttackingYou   {get{return (string)Language.listId["id2777"]; }} //Улучшите здание сторожевой башни для получения информации о точном количестве войск врага, который атакует вас!
	public string ImproveBuildingWatchTowerToGetInformationAboutEnemyTroopThatIsAttackingYou   {get{return (string)Language.listId["id2775"]; }} //Улучшите здание сторожевой башни для получения информации о войске врага, который атакует вас!
	public string ToGetMoreInformationAboutEnemyGoToWatchtowerAndUpgradeIt   {get{return (string)Language.listId["id6115"]; }} //Для получения более подробной информации о враге, зайдите в сторожевую башню и улучшите её.
	/// <summary>
	/// Troop-size wording, built only on the first read. Later reads return the same array object
	/// and never call Language again. The array is not rebuilt after a language change unless
	/// _AmountGradation is set back to null. The array is shared, so a caller that edits it changes
	/// what every later read returns.
	/// </summary>
	public SimpleJson.JSONArray AmountGradation {get{
		// A null field is the only sign that the list has not been built yet. An empty array still
		// counts as built.
		if (_AmountGradation != null) return _AmountGradation;
		_AmountGradation = new SimpleJson.JSONArray();
		// The ten keys, id12692 through id12701, are passed as one comma-separated string with no
		// spaces.
		Language.AddRange(_AmountGradation, "id12692,id12693,id12694,id12695,id12696,id12697,id12698,id12699,id12700,id12701");
		return _AmountGradation;
	}}

	/// <summary>
	/// Backing field for AmountGradation. It stays null until the first read.
	/// </summary>
	SimpleJson.JSONArray _AmountGradation;
}
