/// <summary>
/// Walks the player through building a barracks as a chain of one-shot steps. Each handler
/// unsubscribes itself from a TutorialManager event, highlights one control through TutorialHelper,
/// and subscribes the handler for the next step. The path runs through the quest list and the
/// start-quest button, then a dialog and an empty residential slot. It continues to the barracks
/// entry in the building store, the build-for-resources button, the server build call, the new
/// building's panel with its free boost button, and the quest reward. The three Start...Steps
/// overrides enter this chain at different points, depending on how far the quest has already got.
/// </summary>
public class BuildBarracksTutorialStage : TutorialStage
{
    /// <summary>
    /// Set in FocusOnBuildForResourcesBtn from the store panel; BuildBarracks and ShowProgressBlock
    /// read the city, placement and building id from it.
    /// </summary>
    private PanelData _data;

    public override int QuestId
    {
        get { return 5; }
    }

    /// <summary>
    /// True as soon as the current city's building queue holds any entry at all, not only a
    /// barracks.
    /// </summary>
    public override bool IsTaskInProgress
    {
        get { return CoreBase.Game.User.CurrentCity.BuildingsQueue.Count > 0; }
    }

    public override void StartTaskSteps()
    {
        base.StartTaskSteps();
        // If the quest list is already the active panel, no panel-open event will come, so the
        // quest entry is highlighted at once. Otherwise the quest button is highlighted and the
        // entry step waits for the next panel to open.
        if((PanelManager.Instance.ActivePanel as QuestListPanel)!=null)
        {
            FocusOnBuildBarracksQuest(PanelManager.Instance.ActivePanel);
        }
        else
        {
            TutorialHelper.FocusOnQuestButton();
            TutorialManager.Instance.PanelOpened += FocusOnBuildBarracksQuest;
        }
    }

    public override void StartTaskInProgressSteps()
    {
        base.StartTaskInProgressSteps();
        // Entered while construction is already running: the free boost widget for the barracks is
        // highlighted, and the next build-queue change jumps straight to the quest button and
        // reward.
        TutorialHelper.FocusOnBuildingFreeBoostInProgressWidget(DictionaryInfo.BuildingType.Barracks);
        TutorialManager.Instance.BuildQueueChanged += FocusOnQuestButton;
    }

    public override void StartRewardSteps()
    {
        base.StartRewardSteps();
        TutorialHelper.FocusOnQuestButton();
        TutorialManager.Instance.PanelOpened += FocusOnTakeRewardButton;
    }

    private void FocusOnBuildBarracksQuest(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnBuildBarracksQuest;
        TutorialManager.Instance.PanelOpened += FocusOnStartQuestButton;
        TutorialHelper.FocusOnQuestListItem(panel, QuestId);
    }

    private void FocusOnStartQuestButton(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnStartQuestButton;
        TutorialHelper.FocusOnStartQuestButton(panel);
        // The dialog waits for the next PanelClosed event, whichever panel closes.
        TutorialManager.Instance.PanelClosed += ShowDialog;
    }

    private void ShowDialog(DynamicControl panel)
    {
        TutorialManager.Instance.PanelClosed -= ShowDialog;
        TutorialScreenManager.DialogTutorialScreen.Update(
            LanguageHelper.GetLanguageArrayValue("Tutorial", "ConstructConveyorBootCamp", 1, 0, false),
            Language.Common.GoOn, delegate
            {
                TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
                FocusOnEmptyBuildingSlot();
            });
        TutorialScreenManager.Show(TutorialScreenManager.DialogTutorialScreen);
    }

    private void FocusOnEmptyBuildingSlot()
    {
        TutorialHelper.FocusOnEmptyBuildingSlotOfType(DictionaryInfo.PlacementType.Residential);
        TutorialManager.Instance.PanelOpened += FocusOnBarracksInBuildingsPanel;
    }

    private void FocusOnBarracksInBuildingsPanel(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnBarracksInBuildingsPanel;
        TutorialHelper.FocusOnBuildingInBuildingStoreOfType(panel, DictionaryInfo.BuildingType.Barracks);
        TutorialManager.Instance.PanelOpened += FocusOnBuildForResourcesBtn;
    }

    private void FocusOnBuildForResourcesBtn(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnBuildForResourcesBtn;
        _data = panel.Data;
        // BuildBarracks is handed to the spot screen as its fake action; it clears that action
        // again with null before sending the build request itself.
        TutorialScreenManager.SpotRectBorderForceArrowDirectionScreen.UpdateFakeAction(BuildBarracks);
        TutorialHelper.FocusOnBuildForResourcesButton(panel);
    }

    private void BuildBarracks()
    {
        TutorialScreenManager.SpotRectBorderForceArrowDirectionScreen.UpdateFakeAction(null);
        TutorialScreenManager.Show(TutorialScreenManager.ShadedTutorialScreen);
        // _data is null only if the build-button step never ran; then no request is sent and no
        // queue listener is added.
        if(_data!=null)
        {
            CoreBase.Server.Building.Build(_data.CityId,
                _data.Get<DictionaryInfo.Building>("building").Id, _data.PlacementId);
            // ShowProgressBlock reads _data without a check, which holds because it is subscribed
            // only here, after the null test.
            TutorialManager.Instance.BuildQueueChanged += ShowProgressBlock;
        }
    }

    private void ShowProgressBlock(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        TutorialManager.Instance.BuildQueueChanged -= ShowProgressBlock;
        // All panels are closed and the panel of the building on the same placement is opened, so
        // that panel's PanelOpened event drives the free boost step.
        PanelManager.CloseAll(true);
        var buildingData = DataHelper.GetBuildingByPlacementId(_data.PlacementId, _data.CityId);
        PanelManager.OpenBuildingPanel(buildingData);
        TutorialManager.Instance.PanelOpened += ShowFreeBuildingBoostDialog;
    }

    private void ShowFreeBuildingBoostDialog(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= ShowFreeBuildingBoostDialog;
        // From here on, the next build-queue change moves the chain on to the quest button.
        TutorialManager.Instance.BuildQueueChanged += FocusOnQuestButton;
        TutorialHelper.FocusOnFreeBoostButtonInBuildingProgressBlock(panel);
    }

    private void FocusOnQuestButton(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        TutorialManager.Instance.BuildQueueChanged -= FocusOnQuestButton;
        TutorialHelper.FocusOnQuestButton();
        TutorialManager.Instance.PanelOpened += FocusOnTakeRewardButton;
    }

    private void FocusOnTakeRewardButton(DynamicControl panel)
    {
        TutorialManager.Instance.PanelOpened -= FocusOnTakeRewardButton;
        // The additional action clears itself before calling Finish, so it does not stay on the
        // shared screen after the stage ends.
        TutorialScreenManager.SpotRectBorderScreen.UpdateAdditionalAction(delegate
        {
            TutorialScreenManager.SpotRectBorderScreen.UpdateAdditionalAction(null);
            Finish();
        });
        TutorialHelper.FocusOnTakeRewardButton(panel, QuestId);
    }
}
