/// <summary>
/// Texts for the command centre dialog. Every property looks up its key in Language.listId on each
/// read, so this class stores nothing and a change of the current language table shows on the next
/// read. Each cast assumes the entry under its key holds a string.
/// </summary>
public class XCommandCenter_Dialog
{
    public string Connected_Win_Name_CancelMarch   {get{return (string)Language.listId["id3312"]; }}
	public string TroopWillReachTargetOfMarchWhithin {get{return (string)Language.listId["id3313"]; }} //Отряд достигнетъ цели движения в течение
    public string TroopReturnsFromCityOfPlayer  {get{return (string)Language.listId["id2659"]; }} //отрядъ возвращается в городъ игрока
	public string Tab_Garrisons  {get{return (string)Language.listId["id2618"]; }} //Гарнизоны
	public string Tab_Marches {get{return (string)Language.listId["id2617"]; }} //Походы
	public string ProductionIsPerformed {get{return (string)Language.listId["id2747"]; }}//Производится добыча «»
	public string NumberOfForces {get{return (string)Language.listId["id2749"]; }} //Количество войск
	public string PlayerHas {get{return (string)Language.listId["id3315"]; }} //У игрока:
	public string OwnerOfCity {get{return (string)Language.listId["id2748"]; }} //владелец города
	public string OnslaughtOnTownOfJarlN {get{return (string)Language.listId["id6249"]; }} //Происходит захват города
	public string Town {get{return (string)Language.listId["id6082"]; }} //Город
	public string NoMarches {get{return (string)Language.listId["id6314"]; }} //Походов нет
	public string NoForces {get{return (string)Language.listId["id3311"]; }} //Сил нет
	public string TabMarchesAllowsYouToLookThroughInformationAboutAllActiveMarches  {get{return (string)Language.listId["id2654"]; }} //«Походы» – позволяет просмотреть информацию обо всех активных походах.
	public string PlayerSentYouReinforcement {get{return (string)Language.listId["id2661"]; }}//игрок отправил вам подкрепление
	/// <summary>
	/// This has the same wording as WithHelpOfItemNYouAtAnyTimeCanCancelMarch but a different key
	/// (id3314 here, id8189 there). Editing the translation under one key leaves the other text
	/// unchanged.
	/// </summary>
	public string WithHelpOfItemNYouAtAnyMomentCanCancelMarch {get{return (string)Language.listId["id3314"]; }}//При помощи пункта №1 вы в любой момент можете отменить поход
	public string PlayerAttackedInvaders {get{return (string)Language.listId["id7962"]; }}//игрок атаковал захватчиков
	public string SentReinforcements {get{return (string)Language.listId["id1804"]; }}//Отправить подкрепление
	public string YouSureYouWantToReturnWarriorsBackToCity {get{return (string)Language.listId["id3317"]; }} //Вы уверены, что хотите вернуть воинов обратно в город?
	public string YouAreAttackedByPlayer {get{return (string)Language.listId["id2660"]; }}//Вы атакованы игроком
	public string HereIsCompleteInformationOnNumberOfForcesInYourCityTakingIntoAccountReceivedReinforcements   {get{return (string)Language.listId["id2619"]; }} //Здесь приведена полная информация о количестве сил в вашем городе с учетом полученных подкреплений.
	public string YouSentResourcesToPlayer {get{return (string)Language.listId["id2656"]; }} //Вы отправили ресурсы игроку
	/// <summary>
	/// This is kept apart from the id3314 text above. A caller picks which key is shown by choosing
	/// between the two properties.
	/// </summary>
	public string WithHelpOfItemNYouAtAnyTimeCanCancelMarch {get{return (string)Language.listId["id8189"]; }} //При помощи пункта №1 вы в любой момент можете отменить поход
	public string YourForces {get{return (string)Language.listId["id2652"]; }} //Ваши силы:
	public string HereAreDisplayedReinforcementsSentToYouByOtherJarlsAtThisMomentNoReinforcement {get{return (string)Language.listId["id2852"]; }} //Здесь отображены подкрепления, посланные вам другими ярлами. На данный момент подкреплений нет.
	public string CommonCountUnitsInGarrison {get{return (string)Language.listId["id8165"]; }} //Общее кол-во войск в гарнизоне
	public string YouSentEspionageToCityOfPlayer {get{return (string)Language.listId["id2658"]; }} //Вы отправили разведку в город игрока ярл
	public string YouCanRecallTroopsAsReinforcements {get{return (string)Language.listId["id12150"]; }} //Возможен отзыв отрядов в состава подкрепления
	public string GarrisonsIsForcesEngagedInResourceProductionInLocationsOrSentInReinforcementToOtherPlayers {get{return (string)Language.listId["id2746"]; }} //Гарнизоны – это войска, занятые в добыче ресурсов на локациях или отосланные в подкрепление другим игрокам.
	public string NoGarrisons {get{return (string)Language.listId["id6315"]; }} //Гарнизонов нет
	public string YouAttackCityOfPlayer {get{return (string)Language.listId["id2655"]; }} //Вы атакуете город игрока
	public string PlayerSentYouResources {get{return (string)Language.listId["id2662"]; }} //игрок отправил вам ресурсы
	public string YouSentReinforcementsToPlayer {get{return (string)Language.listId["id2657"]; }} //Вы отправили подкрепления игроку
	public string Tab_ForcesInCity {get{return (string)Language.listId["id2616"]; }} //Силы в городе
	public string ReceivedReinforcements {get{return (string)Language.listId["id2653"]; }} //Полученные подкрепления:
	public string Tab_Info {get{return (string)Language.listId["id2615"]; }} //Информация
	/// <summary>
	/// This pairs with CommonCountUnitsInGarrison. Their keys are one apart: id8164 for the march
	/// count and id8165 for the garrison count. Swapping the properties would swap the two totals
	/// on screen.
	/// </summary>
	public string CommonCountUnitsInMarch {get{return (string)Language.listId["id8164"]; }} //Kол-во войск в самом походе
}
