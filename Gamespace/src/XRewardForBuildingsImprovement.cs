/*
 * Exposes the captions for building upgrade rewards. Each property reads one fixed key from
 * Language.listId and casts that entry to string. The class has no fields, so instances share no
 * state and the properties can be read in any order. Most keys form the unbroken run id990 to
 * id1017 or the run id794 to id801. The rest sit alone or in pairs far from those runs.
 */
using UnityEngine;
using SimpleJson;


/// <summary>
/// Captions for building upgrade rewards. No property caches its text, so a reloaded language table
/// shows up on the next read. The members are not in key order.
/// </summary>
public class XRewardForBuildingsImprovement
{
	/// <summary>
	/// ResourceCapacityMetall (id1000) and MetalCapacity (id1013) are different keys, as are the
	/// ResourceCapacity and Capacity pairs for wood, food and stone. Changing one leaves the
	/// other's text unchanged.
	/// </summary>
	public string ResourceCapacityMetall { get { return (string)Language.listId["id1000"]; } }
	/// <summary>
	/// SilverCapacity is one key after SilverProductionHour (id1015). Food, wood, stone and metal
	/// follow the same pattern; for example, FoodProductionHour is id1006 and FoodCapacity is
	/// id1007.
	/// </summary>
	public string SilverCapacity { get { return (string)Language.listId["id1016"]; } }
	public string NumberOfSoldiersInAssault { get { return (string)Language.listId["id6313"]; } }
	/// <summary>
	/// IncreasedRadarRange ends the sub-run that starts with HeroXp at id990, and the
	/// ResourceCapacity keys continue from id997.
	/// </summary>
	public string IncreasedRadarRange { get { return (string)Language.listId["id996"]; } }
	public string MaxNumberOfReinforce { get { return (string)Language.listId["id995"]; } }
	public string ResearchSpeed { get { return (string)Language.listId["id992"]; } }
	public string NumberResourcesSent { get { return (string)Language.listId["id796"]; } }
	public string DecreaseOfMarketFee { get { return (string)Language.listId["id1004"]; } }
	public string WoodProductionHour { get { return (string)Language.listId["id1008"]; } }
	/// <summary>
	/// SpeedOfRecovery (id2260) and CapacityOfLazaret (id2259) are adjacent keys outside both main
	/// runs.
	/// </summary>
	public string SpeedOfRecovery { get { return (string)Language.listId["id2260"]; } }
	public string ReducedTransformationCost { get { return (string)Language.listId["id4206"]; } }
	/// <summary>
	/// The received-maximum captions are keyed Ale id797, Plates id798, Steel id799, Thoriars id800
	/// and Timber id801, which differs from the order they are declared in.
	/// </summary>
	public string MaximumPlatesReceived { get { return (string)Language.listId["id798"]; } }
	public string MaximumTimberReceived { get { return (string)Language.listId["id801"]; } }
	public string MetalCapacity { get { return (string)Language.listId["id1013"]; } }
	public string NumberOfUnitsInTrain { get { return (string)Language.listId["id1005"]; } }
	public string SpeedOfCaravans { get { return (string)Language.listId["id3295"]; } }
	/// <summary>
	/// UnitsTrainingSpeedUp (id1014) lies between MetalCapacity (id1013) and SilverProductionHour
	/// (id1015) in the key run.
	/// </summary>
	public string UnitsTrainingSpeedUp { get { return (string)Language.listId["id1014"]; } }
	public string FoodCapacity { get { return (string)Language.listId["id1007"]; } }
	public string UnitsInMarch { get { return (string)Language.listId["id993"]; } }
	public string RecreatorCapacity { get { return (string)Language.listId["id794"]; } }
	public string DefenceCityBonus { get { return (string)Language.listId["id1001"]; } }
	public string StoneProductionHour { get { return (string)Language.listId["id1010"]; } }
	/// <summary>
	/// The ResourceCapacity keys run Food id997, Wood id998, Stone id999 and Metall id1000, with no
	/// gaps.
	/// </summary>
	public string ResourceCapacityWood { get { return (string)Language.listId["id998"]; } }
	public string MaximumSteelReceived { get { return (string)Language.listId["id799"]; } }
	public string MaximumThoriarsReceived { get { return (string)Language.listId["id800"]; } }
	public string FoodProductionHour { get { return (string)Language.listId["id1006"]; } }
	/// <summary>
	/// Dominance (id4227) and NumberOfSoldiersInAssault (id6313) are lone keys far from every other
	/// key in this class.
	/// </summary>
	public string Dominance { get { return (string)Language.listId["id4227"]; } }
	public string RecoveryPointCapacity { get { return (string)Language.listId["id795"]; } }
	public string MetalProductionHour { get { return (string)Language.listId["id1012"]; } }
	public string CapacityOfLazaret { get { return (string)Language.listId["id2259"]; } }
	public string WoodCapacity { get { return (string)Language.listId["id1009"]; } }
	public string StoneCapacity { get { return (string)Language.listId["id1011"]; } }
	public string SilverProductionHour { get { return (string)Language.listId["id1015"]; } }
	public string ResourceCapacityFood { get { return (string)Language.listId["id997"]; } }
	/// <summary>
	/// IncreasedTransformationSpeed (id4205) and ReducedTransformationCost (id4206) are adjacent
	/// keys.
	/// </summary>
	public string IncreasedTransformationSpeed { get { return (string)Language.listId["id4205"]; } }
	/// <summary>
	/// HeroXpGainBonus reads id1017, which is a different entry from HeroXp at id990.
	/// </summary>
	public string HeroXpGainBonus { get { return (string)Language.listId["id1017"]; } }
	public string MaxSizeOfResourcesHe { get { return (string)Language.listId["id1003"]; } }
	public string MaximumAleReceived { get { return (string)Language.listId["id797"]; } }
	public string HeroXp { get { return (string)Language.listId["id990"]; } }
	/// <summary>
	/// Same name as XResearches_Dialog.Power, but a different key (id991 rather than id1066).
	/// </summary>
	public string Power { get { return (string)Language.listId["id991"]; } }
	public string CraftSpeed { get { return (string)Language.listId["id1002"]; } }
	public string ResourceCapacityStone { get { return (string)Language.listId["id999"]; } }
	/// <summary>
	/// MarchesNumber (id994) and UnitsInMarch (id993) are consecutive keys, but they are separate
	/// texts.
	/// </summary>
	public string MarchesNumber { get { return (string)Language.listId["id994"]; } }
}
