/*
 * Uses the advisor arrow to lead the player from the Academy in the city view to the start button
 * of one research. The path goes through tab 1 of the Academy panel, the matching class in the
 * class list, and the research in the tree. It ends at the improve button of the item content.
 * Each step finds its target by walking the panel's control hierarchy, sets TargetView or
 * TargetWidget, removes its own subscription and subscribes the next step. Any deviation calls
 * Stop: another panel, a missing control, Back, a view switch, a build or research change, or the
 * hero-level popup.
 */
using System;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

public class ResearchAdvisor : Advisor
{
    /// <summary>
    /// Set before Start; its Class selects the class list item and its Type the tree entry.
    /// </summary>
    public DictionaryInfo.Research Research;

    /// <summary>
    /// The item content whose Cleaned event is subscribed, kept so the handler can detach from that
    /// same object.
    /// </summary>
    private DynamicControl _cleanableItem;

    public override void Start()
    {
        base.Start();

        var buildingView = CityView_v2.Instance.GetBuildingViewByType(DictionaryInfo.BuildingType.Academy);

        // With no Academy in the city view there is nothing to point at, so the advisor stops at
        // once.
        if (buildingView == null)
        {
            Stop();
            return;
        }

        // Once the placement is shown, any visible panel must be the Academy's own building panel;
        // with no panel open, the arrow targets the building view itself.
        CityView_v2.Instance.TutorialShowPlacement(buildingView.Building.PlacementId, delegate
        {
            if (PanelManager.Instance.IsAnyPanelVisible)
            {
                var panel = PanelManager.Instance.ActivePanel as BuildingPanel;
                if (panel == null || panel.GetBuildingType() != DictionaryInfo.BuildingType.Academy)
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
        PanelOpened += OraculOpenedHandler;

        // The hero-level popup changing visibility interrupts the guide; Stop removes this
        // subscription again.
        Ngui.gui.NewHeroLevel.VisibleProperty.OnChange += Stop;

        // Arrow position is limited only while the target is the building in the city; the
        // panel-open step turns the limit off.
        TutorialScreenManager.AdvisorUnborderedScreen.LimitArrowPosition = true;
    }

    public override void Stop()
    {
        base.Stop();
        Ngui.gui.NewHeroLevel.VisibleProperty.OnChange -= Stop;
    }

    private void OraculOpenedHandler(DynamicControl panel)
    {
        TutorialScreenManager.AdvisorUnborderedScreen.LimitArrowPosition = false;
        var buildingPanel = panel as BuildingPanel;
        // Only the first panel opened after Start is checked here; later panels are handled by
        // AnotherPanelOpenedHandler.
        PanelOpened -= OraculOpenedHandler;

        if (buildingPanel == null || buildingPanel.GetBuildingType() != DictionaryInfo.BuildingType.Academy)
        {
            Stop();
            return;
        }
        TargetView = null;
        var contentControl = buildingPanel.FindChild<BuildingContent>();
        var tabControl = contentControl.FindChild<TabControl>();
        // Any later tab change runs the class-list step.
        tabControl.Changed += ResearchClassesTabOpenedHanlder;
        // Tab index 1 is the tab pointed at; a missing button or widget stops the advisor.
        var button = tabControl.GetTabButton(1);
        TargetWidget = button != null ? button.UIWidget : null;
        if (TargetWidget == null)
        {
            Stop();
            return;
        }
        // The arrow sprite is moved under the arrow and centred on it. Its widgets then get
        // consecutive depths from _cachedDepth: with _cachedDepth 10 and three child widgets, they
        // get 10, 11 and 12.
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.transform.parent = Ngui.gui.InputBlockerPanel.Arrow.transform;
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.transform.localPosition = Vector3.zero;
        var gameObjectDepth = _cachedDepth;
        foreach (var widget in Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.GetComponentsInChildren<UIWidget>())
        {
            widget.depth = gameObjectDepth;
            gameObjectDepth++;
        }
        // Deactivating and reactivating the sprite object makes Unity run its OnDisable and
        // OnEnable callbacks after the changes above. Each later step repeats this toggle after
        // setting a new target.
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);

        // From here on, a build queue or building change, any other panel opening, a building
        // panel closing, or Back ends the advisor.
        BuildQueueChanged += BuildQueueChangedHandler;
        BuildingManagerChanged += BuildingManagerChangedHandler;

        PanelOpened += AnotherPanelOpenedHandler;
        PanelClosed += OraculClosedHandler;
        BackPressed += BackPressedhandler;
    }

    private void BuildQueueChangedHandler(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        Stop();
    }

    private void BuildingManagerChangedHandler(UpdateTypes type, int cityId, System.Collections.Generic.List<string> list)
    {
        Stop();
    }

    private void AnotherPanelOpenedHandler(DynamicControl panel)
    {
        Stop();
    }

    private void OraculClosedHandler(DynamicControl panel)
    {
        // Only a BuildingPanel closing counts; other panels closing are ignored and the handler
        // stays subscribed.
        if (panel as BuildingPanel != null)
        {
            PanelClosed -= OraculClosedHandler;
            Stop();
        }
    }

    private void ResearchClassesTabOpenedHanlder()
    {
        // The tab event carries no panel, so the active panel is fetched again and must still be
        // the Academy's.
        var buildingPanel = PanelManager.Instance.ActivePanel as BuildingPanel;
        if (buildingPanel == null || buildingPanel.GetBuildingType() != DictionaryInfo.BuildingType.Academy)
        {
            Stop();
            return;
        }
        var contentControl = buildingPanel.FindChild<BuildingContent>();
        var tabControl = contentControl.FindChild<TabControl>();
        // Unsubscribed only after the panel check passes, so a tab change on a wrong panel stops
        // the advisor instead.
        tabControl.Changed -= ResearchClassesTabOpenedHanlder;
        var researchContentControl = tabControl.FindChild<ResearchContent>();
        var classListControl = researchContentControl.FindChild<ResearchClassListContent>();
        var scroll = classListControl.FindChild<Scroll>();
        var classesList = scroll.GetChilds<ResearchClassListItem>();
        TargetWidget = null;
        // The first list item whose Class equals Research.Class becomes the target; if none
        // matches, the advisor stops.
        foreach (var researchClass in classesList)
        {
            if (researchClass.Class == Research.Class)
            {
                TargetWidget = researchClass.UIWidget;
                break;
            }
        }
        if (TargetWidget == null)
        {
            Stop();
            return;
        }
        // The class list's scroll becomes boundingScroll; the last step replaces it with the item
        // content's scroll.
        boundingScroll = scroll;
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);
        researchContentControl.ClassSelected += FocusOnResearchItemInTree;
    }

    private void FocusOnResearchItemInTree(ResearchTreeContent treeContent)
    {
        TargetWidget = null;
        var researchContentControl = treeContent.Parent as ResearchContent;
        researchContentControl.ClassSelected -= FocusOnResearchItemInTree;
        var researchTreeItem = treeContent.FindChild<ResearchTreeItem<ResearchType>>();
        // GetComponentsInChildren without includeInactive returns only bindings on active objects.
        // The first one whose ResearchType equals Research.Type is targeted.
        var listContextBindings = researchTreeItem.UIWidget.GetComponentsInChildren<ResearchContextBinding>();
        foreach (var researchType in listContextBindings)
        {
            if (researchType.ResearchType == Research.Type)
            {
                TargetWidget = researchType.GetComponent<UIWidget>();
                break;
            }
        }
        if (TargetWidget == null)
        {
            Stop();
            return;
        }
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);
        researchContentControl.ResearchSelected += FocusOnStartBtnInResearchItemPanel;
    }

    private void FocusOnStartBtnInResearchItemPanel(ResearchItemContent itemContent)
    {
        TargetWidget = null;
        var researchContentControl = itemContent.Parent as ResearchContent;
        researchContentControl.ResearchSelected -= FocusOnStartBtnInResearchItemPanel;
        var scroll = itemContent.FindChild<Scroll>();
        // Cleaned is subscribed before the checks below, and the item is remembered so
        // ResearchItemContentCleanedHandler can detach from it.
        _cleanableItem = itemContent;
        itemContent.Cleaned += ResearchItemContentCleanedHandler;
        boundingScroll = scroll;
        var improveBlockControl = scroll.FindChild<ResearchImproveBlock>();
        // The improve block must exist and be visible; otherwise there is no start button to point
        // at.
        if (improveBlockControl == null || !improveBlockControl.Visible)
        {
            Stop();
            return;
        }
        var widget = improveBlockControl.ImproveButtonGameObject.GetComponent<UIWidget>();
        TargetWidget = widget;
        if (TargetWidget == null)
        {
            Stop();
            return;
        }
        // The arrow's direction is forced to a fixed 180-degree rotation about z for the button.
        isForceArrowDirection = true;
        ArrowDirection = new Vector3(0, 0, 180);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(false);
        Ngui.gui.InputBlockerPanel.ArrowSpriteGameObject.SetActive(true);

        // Any change to the research queue or research data ends the advisor.
        ResearchQueueChanged += StopAdvisor;
        ResearchChanged += ResearchChangedHandler;
    }

    private void ResearchItemContentCleanedHandler()
    {
        // _cleanableItem is set just before Cleaned is subscribed, so the null test only matters
        // if the handler runs with no item stored.
        if (_cleanableItem != null)
        {
            _cleanableItem.Cleaned -= ResearchItemContentCleanedHandler;
        }
        Stop();
    }

    private void StopAdvisor(UpdateTypes v1, System.Collections.Generic.List<string> v2)
    {
        Stop();
    }

    private void ResearchChangedHandler(UpdateTypes v1, System.Collections.Generic.List<ResearchType> v2)
    {
        Stop();
    }

    private void ViewSwitchedHandler()
    {
        Stop();
    }

    private void BackPressedhandler()
    {
        Stop();
    }
}
