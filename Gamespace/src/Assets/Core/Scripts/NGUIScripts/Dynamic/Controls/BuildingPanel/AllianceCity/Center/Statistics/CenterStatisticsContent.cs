/*
 * Builds the alliance city center statistics screen: a content area with four tabs and a detail
 * view that replaces them. The statistics come from the panel data or, when absent, are requested
 * from the server once and stored there when they arrive; every tab is then filled through the
 * shared helper. The selected tab index is kept in the panel data under "statisticTabIndex" so it
 * survives Reset and the return from a detail view. Opening a detail hides the tabs and the parent
 * tab buttons, and Back closes it again.
 */
using System.Collections.Generic;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Grace;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Military;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Power;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Data;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics
{
    public class CenterStatisticsContent : BuildingContentControl
    {
        /// <summary>
        /// Key for the statistics object in the panel data; AllianceCityStatisticHelper reads from
        /// the same key.
        /// </summary>
        public const string ALLIANCE_CITY_STATISTIC_KEY = "allianceStatistic";

        #region Fields

        protected DynamicControl Content;
        protected readonly TabControl ParentTabControl;
        protected StatisticTabsContainer TabsContainer;
        protected StatisticDetails<AllianceCityStatisticHelper> DetailStatistics;
        protected AllianceCityStatisticHelper Helper;

        /// <summary>
        /// Kept in the same order as the tab buttons added to TabsContainer, so a single index
        /// selects both.
        /// </summary>
        protected List<TownStatisticTab<AllianceCityStatisticHelper>> Tabs = new List<TownStatisticTab<AllianceCityStatisticHelper>>(4);

        #endregion

        #region Constructor

        protected CenterStatisticsContent(TabControl parentTabControl, string prefabName = null) : base(prefabName)
        {
            ParentTabControl = parentTabControl;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Removes the one-shot statistics handler in case no response came before cleanup.
        /// </summary>
        public override void Clean()
        {
            base.Clean();

            CoreBase.Game.AllianceCityManager.AllianceCityStatisticsReceived -= StatisticReceived;
        }

        /// <summary>
        /// Returns false when no detail view is open, leaving the back action to the caller.
        /// Otherwise it restores the caption, closes the detail and reports the action as handled.
        /// </summary>
        public override bool Back()
        {
            if (DetailStatistics == null)
            {
                return false;
            }

            BuildingPanel.SetToDefaultCaption();
            RemoveDetailStatistics();
            return true;
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // The helper must exist before FillPanel, which passes it to every tab.
            Helper = IoCSetup.Resolve<AllianceCityStatisticHelper>(Data);

            // Content is created first because TopSpacing and SetSelectedTab both add children to
            // it.
            Content = AddChild(new DynamicControl("EmptyControlWithBackground"));
            Content.IsFlexibleHeight = Content.IsFlexibleWidth = true;
            TopSpacing();

            AddChild(TabsContainer = CreateTabsContainer());

            // The order here fixes the tab indices stored under "statisticTabIndex".
            AddTab(IoCSetup.Resolve<MiliratyStatisticTab>(this), TabButtonIcons.Military, Language.Stronghold_Dialog.Military);
            AddTab(IoCSetup.Resolve<EconomyStatisticTab>(this), TabButtonIcons.Resources, Language.Stronghold_Dialog.Economic);
            AddTab(IoCSetup.Resolve<GraceStatisticTab>(), TabButtonIcons.AllianceCityGrace, Language.ClanCity.ValleyOfAses);
            AddTab(IoCSetup.Resolve<PowerStatisticTab>(), TabButtonIcons.AllianceCityPower, Language.ClanCity.CityPower);

            TabsContainer.SelectedTabChanged += OnSelectedTabChanged;

            // Stored statistics fill the tabs at once. Otherwise the handler is subscribed before
            // the request so that it is in place when the answer arrives.
            var statistic = Data.Get<AllianceCityStatistics>(ALLIANCE_CITY_STATISTIC_KEY);

            if (statistic == null)
            {
                CoreBase.Game.AllianceCityManager.AllianceCityStatisticsReceived += StatisticReceived;
                CoreBase.Server.AllianceCity.GetStatistics();
            }
            else
            {
                FillPanel();
            }

            // Runs after all four tabs are in Tabs, because SetSelectedTab indexes into that list.
            SetSelectedTab(Data.Get<int>("statisticTabIndex"));
        }

        protected override void Reset()
        {
            base.Reset();

            SetSelectedTab(Data.Get<int>("statisticTabIndex"));
        }
        #endregion

        #region Factory methods

        protected virtual StatisticTabsContainer CreateTabsContainer()
        {
            return IoCSetup.Resolve<StatisticTabsContainer>("BuildingsPanel/AllianceCity/Center/Statistics/StatisticTabsContainer");
        }

        /// <summary>
        /// Adds the button and the tab together so their indices stay aligned.
        /// </summary>
        protected virtual void AddTab(TownStatisticTab<AllianceCityStatisticHelper> tab, string icon, string text)
        {
            TabsContainer.GroupTabs.AddTab(icon: icon).Text = text;
            Tabs.Add(tab);
        }

        #endregion

        #region Events

        protected virtual void OnSelectedTabChanged(int index)
        {
            SetSelectedTab(index);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Stores the index first, so Reset and closing a detail view can restore it. A tab is
        /// attached to Content only the first time it is selected, and then only the tab at index
        /// stays visible. The index must lie within Tabs, or Tabs[index] throws.
        /// </summary>
        private void SetSelectedTab(int index)
        {
            Data.Set("statisticTabIndex", index);
            TabsContainer.GroupTabs.SelectedTab = index;

            if (!Tabs[index].IsCreated)
            {
                Content.AddChild(Tabs[index]);
            }

            for (int i = 0, length = Tabs.Count; i < length; i++)
            {
                Tabs[i].Visible = i == index;
            }
        }

        /// <summary>
        /// Открыть панель разделки статистики
        /// </summary>
        /// <param name="detailStatistics">панель</param>
        public void OpenDatails(StatisticDetails<AllianceCityStatisticHelper> detailStatistics)
        {
            // Replaces any detail view that is already open, then hides every tab, the tab buttons
            // and the parent tabs. The caption is built from the detail's own caption, and the
            // detail is filled through Helper.
            if (DetailStatistics != null)
            {
                DetailStatistics.Clean();
                DetailStatistics = null;
            }

            DetailStatistics = detailStatistics;
            Content.AddChild(DetailStatistics);

            for (int i = 0, length = Tabs.Count; i < length; i++)
            {
                Tabs[i].Visible = false;
            }

            // The assignment hides TabsContainer and passes the same false on to the parent tabs.
            SetTabsVisibility(TabsContainer.Visible = false);
            PanelCaption = string.Format(Language.ClanCity.StatisticsParam, DetailStatistics.GetCaption());

            DetailStatistics.FillStatistics(Helper);
        }

        /// <summary>
        /// ParentTabControl may be null, and then only this panel's own tabs are affected.
        /// </summary>
        private void SetTabsVisibility(bool value)
        {
            if (ParentTabControl != null)
            {
                ParentTabControl.SetTabsVisibility(value);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Unsubscribes first so the handler runs at most once per subscription, then stores the
        /// data where the helper looks for it. If Content is null the panel is not filled here, but
        /// the data is still kept.
        /// </summary>
        private void StatisticReceived(AllianceCityStatistics stats)
        {
            CoreBase.Game.AllianceCityManager.AllianceCityStatisticsReceived -= StatisticReceived;
            Data.Set(ALLIANCE_CITY_STATISTIC_KEY, stats);

            if (Content == null)
            {
                return;
            }

            FillPanel();
        }

        /// <summary>
        /// Fills every tab, including tabs not yet attached to Content, then updates the layout.
        /// </summary>
        protected void FillPanel()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Tabs[i].FillTab(Helper);
            }
            Update();
        }

        /// <summary>
        /// Virtual so that subclasses can change the 16-unit gap at the top of Content.
        /// </summary>
        protected virtual void TopSpacing()
        {
            Content.AddChild(new VBorderSpacingControl(16));
        }

        /// <summary>
        /// Removes and cleans the detail view, then reselects the stored tab and shows the tab
        /// buttons and parent tabs again.
        /// </summary>
        private void RemoveDetailStatistics()
        {
            if (DetailStatistics != null)
            {
                Content.RemoveChild(DetailStatistics);
                DetailStatistics.Clean();
                DetailStatistics = null;
            }

            SetSelectedTab(Data.Get<int>("statisticTabIndex"));
            SetTabsVisibility(TabsContainer.Visible = true);
        }
        #endregion
    }
}
