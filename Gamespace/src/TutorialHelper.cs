using System.Linq;
using Data;
using DictionaryInfo;

/// <summary>
/// Points the tutorial's lit spot at a thing of the game: the spot shows the thing, and a tap on
/// the spot does what a tap on the thing does.
/// </summary>
public static class TutorialHelper
{
	public static void FocusOnEmptyBuildingSlotOfType(PlacementType type)
	{
		CellView cell = CityView_v2.Instance.GetEmptyCellOfType(type);
		if (cell == null)
		{
			return;
		}
		CityView_v2.Instance.TutorialShowPlacement(cell.PlacementId);
		Spot(cell, () => CoreBase.Game.CityManager.PlacementClicked(cell));
	}

	public static void FocusOnBuildingInBuildingStoreOfType(DynamicControl panel, BuildingType type)
	{
		for (int i = 0; i < panel.ChildCount; i++)
		{
			var item = panel.GetChild(i) as PlacementBuildingItem;
			if (item != null && item.Building.Type == type)
			{
				Spot(item, item.InfoClick);
				return;
			}
		}
	}

	/// <summary>
	/// The build button of a building panel in building mode, under the screen whose arrow keeps
	/// its direction (the stage may give it a fake action).
	/// </summary>
	public static void FocusOnBuildForResourcesButton(DynamicControl panel)
	{
		var buildingPanel = panel as BuildingPanel;
		SpotRectBorderForceArrowDirectionScreen screen = TutorialScreenManager.SpotRectBorderForceArrowDirectionScreen;
		TutorialScreenManager.Show(screen);
		screen.SetTarget(panel, buildingPanel == null ? null : (System.Action)buildingPanel.BuildClick);
	}

	/// <summary>
	/// The building of the type that stands in the current city's build queue; a tap opens its
	/// panel, where its progress block shows.
	/// </summary>
	public static void FocusOnBuildingFreeBoostInProgressWidget(BuildingType type)
	{
		BuildingData building = CoreBase.Game.User.CurrentCity.BuildingsQueue.Values.FirstOrDefault(b => b.Building.Type == type);
		if (building == null)
		{
			return;
		}
		Spot(building, () => PanelManager.OpenBuildingPanel(building));
	}

	/// <summary>
	/// The free boost button of a building's progress block. No boost request exists in this build,
	/// so the tap only closes the spot; the building comes when its time is up.
	/// </summary>
	public static void FocusOnFreeBoostButtonInBuildingProgressBlock(DynamicControl panel)
	{
		Spot(panel, TutorialScreenManager.Hide);
	}

	public static void FocusOnQuestButton()
	{
		Spot("QuestButton", () => PanelManager.Instance.OpenPanel(typeof(QuestListPanel)));
	}

	public static void FocusOnQuestListItem(DynamicControl panel, int questId)
	{
		var list = panel as QuestListPanel;
		Spot(panel, list == null ? null : (System.Action)(() => list.QuestClick(questId)));
	}

	public static void FocusOnStartQuestButton(DynamicControl panel)
	{
		var quest = panel as QuestPanel;
		Spot(panel, quest == null ? null : (System.Action)quest.StartClick);
	}

	public static void FocusOnTakeRewardButton(DynamicControl panel, int questId)
	{
		var list = panel as QuestListPanel;
		Spot(panel, list == null ? null : (System.Action)(() => list.TakeRewardClick(questId)));
	}

	private static void Spot(object target, System.Action tap)
	{
		SpotRectBorderScreen screen = TutorialScreenManager.SpotRectBorderScreen;
		TutorialScreenManager.Show(screen);
		screen.SetTarget(target, tap);
	}
}
