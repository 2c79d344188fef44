/*
 * Ties the base research block to one alliance research. Each override reads levels, costs and
 * conditions through the alliance city rather than the player's city, and Learn sends the start to
 * the alliance city plugin. The research type is read from Data before the base builds its
 * controls, so the overrides already have it when the base calls them.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// Cost, time and start of the next level of an alliance research, paid from the alliance city's
/// stock. While the alliance explores something, a start shows the exploration under way instead.
/// </summary>
public class AllianceCityResearchImproveBlock : ResearchImproveBlock
{
	private AllianceResearchType _allianceResearchType;

	protected override void CreateControls()
	{
		_allianceResearchType = Data.AllianceResearchType;

		base.CreateControls();
	}

	protected override int GetCurrentResearchLevel()
	{
		return DataHelper.GetAllianceCityResearchLevel(_allianceResearchType);
	}

	protected override DictionaryInfo.Obtains GetUpgradeObtains(int level)
	{
		var research = DataHelper.GetResearch(_allianceResearchType);
		DictionaryInfo.ResearchLevel researchLevel;
		// A research that is not found, or a level past the last one, gives null instead of
		// throwing.
		return research != null && research.Levels.TryGetValue(level, out researchLevel) ? researchLevel.Obtains : null;
	}

	protected override DictionaryInfo.Condition GetUpgradeProblems(int level)
	{
		return DataHelper.GetUpgradeProblems(_allianceResearchType, level);
	}

	protected override bool CheckQueue()
	{
		var city = CoreBase.Game.User.AllianceCity;
		// Any queued exploration blocks a new start, not only one of this type; the progress
		// dialog opens and false is returned.
		if (city != null && city.ExplorationsQueue.Count > 0)
		{
			PanelManager.OpenAllianceResearchIsInProgressDialog();
			return false;
		}

		return true;
	}

	protected override void UpdateView()
	{
		if (Data == null)
		{
			return;
		}

		int nextLevel = GetCurrentResearchLevel() + 1;
		var conditions = GetUpgradeProblems(nextLevel);
		var research = DataHelper.GetResearch(_allianceResearchType);
		// The block is hidden while this type is already exploring, when no condition data exists,
		// or while any requirement is unmet; past this check only prices can stand in the way.
		if (AllianceResearchManager.FindExplorationQueueByType(_allianceResearchType) != null || conditions == null || conditions.Requirements.Count != 0)
		{
			Visible = false;
			return;
		}

		Visible = true;
		// Starting is allowed only when the conditions list no prices.
		CanImprove = conditions.Prices.Count == 0;
		ImproveTime = Helper.SecondsToString(research.Levels[nextLevel].Time);
		var prices = research.Levels[nextLevel].Obtains.Virtual.Prices.OfType<DictionaryInfo.ResourcePrice>().ToList();
		// Silver is summed under the gold code, as both names share one ResourceType value. The
		// held amounts come from the alliance city's stock.
		PriceHolder.SetPrices(Sum(prices, ResourceType.Food), Sum(prices, ResourceType.Wood), Sum(prices, ResourceType.Iron), Sum(prices, ResourceType.Stone), Sum(prices, ResourceType.Silver),
			CoreBase.Game.User.AllianceCity.Resources.ToDictionary(r => r.Key, r => r.Value.Value), 0, 0, 0, 0, 0);
		ImproveText = string.Format(Language.Researches_Dialog.CostOfResearch, nextLevel);
		LeftText = Language.Researches_Dialog.LearnForResources;
		ImproveButtonText = Language.Common.Explore;
	}

	protected override void OpenResourceBuyPanel(int level)
	{
		PanelManager.OpenResourceBuyPanel(CoreBase.Game.User.AllianceCity.Resources, GetUpgradeObtains(level), 1, 1);
	}

	protected override void Learn(ObtainType obtainType)
	{
		// obtainType is not sent; the server gets only the research type.
		CoreBase.Server.AllianceCity.LearnResearch(_allianceResearchType);
	}

	private static long Sum(List<DictionaryInfo.ResourcePrice> prices, ResourceType type)
	{
		// Adds every resource price of one type: entries of 300 and 200 wood give 500, and a type
		// with no entry gives 0.
		return prices.Where(p => p.ResourceType == type).Sum(p => p.Value);
	}
}
