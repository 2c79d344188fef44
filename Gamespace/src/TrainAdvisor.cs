/*
 * Uses the advisor arrow to lead the player from the Barracks in the city view to the train button
 * of one unit. The path goes through tab 1 of the barracks panel and the matching entry in the
 * unit list. It ends at the train block in that unit's UnitPanel. Each step locates its target in
 * the control hierarchy, sets TargetView or TargetWidget, and swaps its own event subscription for
 * the next step's. Unlike ResearchAdvisor, it stops at once if the unit list is already present
 * when the barracks panel opens, and it switches which panel close stops it once the unit panel
 * takes over.
 */
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

public class TrainAdvisor : Advisor
{
    /// <summary>
    /// Compared with each list item's Unit.Id and with the opened UnitPanel's unitId.
    /// </summary>
    public UnitId Unit;

    public override void Start()
    {
        base.Start();

        var buildingView = CityView_v2.Instance.GetBuildingViewByType(DictionaryInfo.BuildingType.Barracks);

        // With no barracks in the city view there is nothing to point at, so the advisor stops
        // immediately.
        if (buildingView == null)
        {
            Stop();
            return;
        }

        // After the placement is shown, a visible panel must be the barracks' building panel; with
        // no panel open, the arrow targets the building view.
        CityView_v2.Instance.TutorialShowPlacement(buildingView.Building.PlacementId, delegate
        {
            if (PanelManager.Instance.IsAnyPanelVisible)
            {
                var buildingPanel = PanelManager.Instance.ActivePanel as BuildingPanel;
                if (buildingPanel == null || buildingPanel.GetBuildingType() != DictionaryInfo.BuildingType.Barracks)
                {
                    Stop();
                    return;
                }
            }
            else
            {
                TargetView = buildingView;
            }

        });

        ViewChanged += ViewSwitchedHandler;
        PanelOpened += BarracksOpenedHandler;

        // The hero-level popup changing visibility ends the guide; Stop removes this subscription
        // again.
        Ngui.gui.NewHeroLevel.VisibleProperty.OnChange += Stop;
        TutorialScreenManager.AdvisorUnborderedScreen.LimitArrowPosition = true;
    }

    public override void Stop()
    {
        base.Stop();
        Ngui.gui.NewHeroLevel.VisibleProperty.OnChange-=Stop;
    }

    private void BarracksOpenedHandler(DynamicControl panel)
    {
        TutorialScreenManager.AdvisorUnborderedScreen.LimitArrowPosition = false;
        var buildingPanel = panel as BuildingPanel;
        // Only the first panel opened after Start is checked; OtherPanelOpenedHandler covers later
        // ones.
        PanelOpened -= BarracksOpenedHandler;

        if (buildingPanel == null || buildingPanel.GetBuildingType() != DictionaryInfo.BuildingType.Barracks)
        {
            Stop();
            return;
        }
        TargetView = null;
        var contentControl = buildingPanel.FindChild<BuildingContent>();
        var tabControl = contentControl.FindChild<TabControl>();
        var unitListControl = tabControl.FindChild<BarrackUnitListContent>();

        // A unit list already present in the tab control stops the advisor; it only continues
        // toward a units tab the player has not opened yet.
        if (unitListControl != null)
        {
            Stop();
            return;
        }

        tabControl.Changed += UnitsTabOpenedHanlder;
        var button = tabControl.GetTabButton(1);
        TargetWidget = button.UIWidget;
        if (TargetWidget == null)
        {
            Stop();
            return;
        }
        // Same arrow set-up as the Academy case: the sprite is re-parented and centred, then its
        // widgets get depths _cachedDepth, _cachedDepth+1, and so on, before the off-and-on
        // toggle.
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.transform.parent = Ngui.gui.InputBlockerPanel.Arrow.transform;
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.transform.localPosition = Vector3.zero;
        var gameObjectDepth = _cachedDepth;
        foreach (var widget in Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.GetComponentsInChildren<UIWidget>())
        {
            widget.depth = gameObjectDepth;
            gameObjectDepth++;
        }
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);
        BuildingManagerChanged += BuildingManagerChangedHandler;
        BuildQueueChanged += BuildQueueChangedHandler;

        PanelOpened += OtherPanelOpenedHandler;
        PanelClosed += BarracksClosedHandler;
    }

    private void BuildQueueChangedHandler(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        // Each stop handler here unsubscribes itself before stopping.
        BuildQueueChanged -= BuildQueueChangedHandler;
        Stop();
    }

    private void BuildingManagerChangedHandler(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        BuildingManagerChanged -= BuildingManagerChangedHandler;
        Stop();
    }

    private void OtherPanelOpenedHandler(DynamicControl panel)
    {
        PanelOpened -= OtherPanelOpenedHandler;
        Stop();
    }

    private void BarracksClosedHandler(DynamicControl panel)
    {
        // Closing the barracks panel ends the guide only while the active panel is not a
        // UnitPanel, so moving on to a unit's panel does not stop it.
        if (panel as BuildingPanel != null && PanelManager.Instance.ActivePanel as UnitPanel == null)
        {
            Stop();
        }
    }

    private void UnitsTabOpenedHanlder()
    {
        var buildingPanel = PanelManager.Instance.ActivePanel as BuildingPanel;
        if (buildingPanel == null || buildingPanel.GetBuildingType() != DictionaryInfo.BuildingType.Barracks)
        {
            Stop();
            return;
        }
        var contentControl = buildingPanel.FindChild<BuildingContent>();
        var tabControl = contentControl.FindChild<TabControl>();
        tabControl.Changed-=UnitsTabOpenedHanlder;
        var unitListControl = tabControl.FindChild<BarrackUnitListContent>();
        if (unitListControl == null)
        {
            Stop();
            return;
        }
        var scroll = unitListControl.FindChild<Scroll>();
        var list = scroll.GetChilds<BarrackUnitListItem>();
        // The input blocker's target object and TargetWidget are both cleared before the search,
        // so the tab button is no longer targeted.
        Ngui.gui.InputBlockerPanel.TargetObject = null;
        TargetWidget = null;
        foreach (var unitListItem in list)
        {
            // The first list item whose Unit.Id equals Unit becomes the target; no match stops the
            // advisor.
            if (unitListItem.Unit.Id == Unit)
            {
                TargetWidget = unitListItem.UIWidget;
                break;
            }
        }

        if (TargetWidget == null)
        {
            Stop();
            return;
        }

        boundingScroll = scroll;
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);
        // The next panel to open is expected to be the unit panel, so the stop-on-open handler is
        // swapped for UnitPanelOpenedHandler.
        PanelOpened -= OtherPanelOpenedHandler;
        PanelOpened += UnitPanelOpenedHandler;
    }

    private void UnitPanelOpenedHandler(DynamicControl panel)
    {
        var unitPanel = panel as UnitPanel;
        PanelOpened -= UnitPanelOpenedHandler;
        // Restored at once, so any panel opened after this one stops the advisor again.
        PanelOpened += OtherPanelOpenedHandler;
        // Cleared first, so a Stop on a wrong panel does not leave the unit list's scroll as
        // boundingScroll.
        boundingScroll = null;

        if (unitPanel == null || unitPanel.unitId != Unit)
        {
            Stop();
            return;
        }
        // From now on only a UnitPanel closing stops the guide; the barracks panel closing no
        // longer does.
        PanelClosed -= BarracksClosedHandler;
        PanelClosed += UnitPanelClosedHandler;
        var contentControl = unitPanel.FindChild<CommonUnitContent>();
        var scroll = contentControl.FindChild<Scroll>();
        boundingScroll = scroll;
        var trainBlockControl = scroll.FindChild<BarrackTrainBlock>();
        // The train block must exist and be visible; otherwise there is no train button to point
        // at.
        if (trainBlockControl == null || !trainBlockControl.Visible)
        {
            Stop();
            return;
        }
        var widget = trainBlockControl.ImproveButtonGameObject.GetComponent<UIWidget>();
        TargetWidget = widget;
        if (TargetWidget == null)
        {
            Stop();
            return;
        }
        // The arrow's direction is forced to a fixed 180-degree rotation about z for the train
        // button.
        isForceArrowDirection = true;
        ArrowDirection = new Vector3(0, 0, 180);
        // Any change to the city's units or to the unit training queue ends the guide.
        UnitsManagerChanged += UnitsManagerChangedHandler;
        UnitsQueueChanged += UnitsQueueChangedHandler;
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);
    }

    private void UnitsManagerChangedHandler(UpdateTypes type, int cityId,
        System.Collections.Generic.List<UnitId> list)
    {
        Stop();
    }

    private void UnitsQueueChangedHandler(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        Stop();
    }

    private void UnitPanelClosedHandler(DynamicControl panel)
    {
        // Other panels closing are ignored and the handler stays subscribed.
        if (panel as UnitPanel != null)
        {
            Stop();
        }
    }

    private void ViewSwitchedHandler()
    {
        Stop();
    }
}
