/// <summary>
/// Guides the player through building a farm (BuildingType.Food on a resource placement) and
/// collecting the quest reward. It works as a chain of handlers, each unsubscribing itself from a
/// TutorialManager event and subscribing the next step. Unlike the barracks stage, it opens with a
/// dialog instead of the quest list. It also shows dialogs from entries 1 to 4 of one language
/// array before the slot, the free boost, the quest button and the finish. StartTaskInProgressSteps
/// and StartRewardSteps join the chain part way through.
/// </summary>
public class BuildFarmTutorialStage : TutorialStage
{
    /// <summary>
    /// Captured from the build-button panel; links that step to the server build call and to
    /// reopening the new building's panel.
    /// </summary>
    private PanelData _data;

    public override int QuestId
    {
        get { return 1; }
    }

    public override bool IsTaskInProgress
    {
        // Counts any queued building in the current city as progress, not only a farm.
        get { return CoreBase.Game.User.CurrentCity.BuildingsQueue.Count > 0; }
    }

    public override void StartTaskSteps()
    {
        base.StartTaskSteps();
        BuildFramDialog();
    }

    public override void StartTaskInProgressSteps()
    {
        base.StartTaskInProgressSteps();
        // Entered with construction already running; FocusOnQuestButton, which it leads to, still
        // shows dialog 3 before the quest button is highlighted.
        TutorialHelper.FocusOnBuildingFreeBoostInProgressWidget(DictionaryInfo.BuildingType.Food);
        TutorialManager.Instance.BuildQueueChanged += FocusOnQuestButton;
    }

    public override void StartRewardSteps()
    {
        base.StartRewardSteps();
        TutorialHelper.FocusOnQuestButton();
        TutorialManager.Instance.PanelOpened += FocusOnTakeRewardButton;
    }

    private void BuildFramDialog()
    {
        // Dialog entry 1; pressing GoOn runs FocusOnEmptyBuildingSlot, which replaces the dialog
        // with the shaded screen.
        TutorialScreenManager.DialogTutorialScreen.Update(
            LanguageHelper.GetLanguageArrayValue("Tutorial", "AmmunitionDepotConstruction", 1, 0, false),
            Language.Common.GoOn,
            FocusOnEmptyBuildingSlot);
        TutorialScreenManager.Show(TutorialScreenManager.DialogTutorialScreen);
    }

    private void FocusOnEmptyBuildingSlot()
    {
        TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
        TutorialHelper.FocusOnEmptyBuildingSlotOfType(DictionaryInfo.PlacementType.Resource);
        // The next panel to open is taken to be the building store for that slot.
        TutorialManager.Instance.PanelOpened += FocusOnFarmInBuildingsPanel;
    }

    private void FocusOnFarmInBuildingsPanel(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnFarmInBuildingsPanel;
        // The shaded screen is shown again before the store entry is highlighted.
        TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
        TutorialHelper.FocusOnBuildingInBuildingStoreOfType(panel, DictionaryInfo.BuildingType.Food);
        TutorialManager.Instance.PanelOpened += FocusOnBuildForResourcesBtn;
    }

    private void FocusOnBuildForResourcesBtn(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnBuildForResourcesBtn;
        _data = panel.Data;
        // BuildFarm is handed to the spot screen as its fake action and clears it again with null
        // before building.
        TutorialScreenManager.SpotRectBorderForceArrowDirectionScreen.UpdateFakeAction(BuildFarm);
        TutorialHelper.FocusOnBuildForResourcesButton(panel);
    }

    private void BuildFarm()
    {
        TutorialScreenManager.SpotRectBorderForceArrowDirectionScreen.UpdateFakeAction(null);
        TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
        // Without captured panel data, no request is sent and the chain goes no further.
        if (_data != null)
        {
            CoreBase.Server.Building.Build(_data.CityId,
                _data.Get<DictionaryInfo.Building>("building").Id, _data.PlacementId);
            // ShowProgressBlock relies on _data being non-null; it is only subscribed here, after
            // the check.
            TutorialManager.Instance.BuildQueueChanged += ShowProgressBlock;
        }
    }

    private void ShowProgressBlock(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        TutorialManager.Instance.BuildQueueChanged -= ShowProgressBlock;
        // Panels are closed and the new building's own panel is opened, so its PanelOpened event
        // starts the free boost step.
        PanelManager.CloseAll(true);
        var buildingData = DataHelper.GetBuildingByPlacementId(_data.PlacementId, _data.CityId);
        PanelManager.OpenBuildingPanel(buildingData);
        TutorialManager.Instance.PanelOpened += ShowFreeBuildingBoostDialog;
    }

    private void ShowFreeBuildingBoostDialog(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= ShowFreeBuildingBoostDialog;
        // Subscribed before the dialog is shown, so a build-queue change while dialog 2 is still
        // open already leads on to the quest step.
        TutorialManager.Instance.BuildQueueChanged += FocusOnQuestButton;
        TutorialScreenManager.DialogTutorialScreen.Update(
            LanguageHelper.GetLanguageArrayValue("Tutorial", "AmmunitionDepotConstruction", 2, 0, false),
            Language.Common.GoOn,
            delegate
            {
                TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
                // panel is the building panel captured by the closure; its free boost button is
                // highlighted only after the dialog is dismissed.
                TutorialHelper.FocusOnFreeBoostButtonInBuildingProgressBlock(panel);
            });
        TutorialScreenManager.Show(TutorialScreenManager.DialogTutorialScreen);
    }

    private void FocusOnQuestButton(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        TutorialManager.Instance.BuildQueueChanged -= FocusOnQuestButton;
        // Panels are closed before dialog 3. The quest button highlight and the reward listener
        // are set up only when the player presses GoOn.
        PanelManager.CloseAll(true);
        TutorialScreenManager.DialogTutorialScreen.Update(
            LanguageHelper.GetLanguageArrayValue("Tutorial", "AmmunitionDepotConstruction", 3, 0, false),
            Language.Common.GoOn, delegate
            {
                TutorialHelper.FocusOnQuestButton();
                TutorialManager.Instance.PanelOpened += FocusOnTakeRewardButton;
            });
        TutorialScreenManager.Show(TutorialScreenManager.DialogTutorialScreen);
    }

    private void FocusOnTakeRewardButton(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnTakeRewardButton;
        TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
        // After the reward button's action, the additional action clears itself and shows dialog
        // 4. Finish runs only once that dialog is dismissed.
        TutorialScreenManager.SpotRectBorderScreen.UpdateAdditionalAction(delegate
        {
            TutorialScreenManager.SpotRectBorderScreen.UpdateAdditionalAction(null);
            TutorialScreenManager.DialogTutorialScreen.Update(
                LanguageHelper.GetLanguageArrayValue("Tutorial", "AmmunitionDepotConstruction", 4, 0, false),
                Language.Common.GoOn,
                delegate
                {
                    TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
                    Finish();
                });
            TutorialScreenManager.Show(TutorialScreenManager.DialogTutorialScreen);
        });
        TutorialHelper.FocusOnTakeRewardButton(panel, QuestId);
    }
}
