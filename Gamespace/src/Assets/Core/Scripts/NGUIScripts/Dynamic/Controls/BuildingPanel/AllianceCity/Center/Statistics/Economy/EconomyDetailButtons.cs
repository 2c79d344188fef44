/*
 * Button strip of the economy statistics tab. Each click resolves a detail view through IoCSetup,
 * sets its resource type from the boxed argument where there is one, and opens the view in the
 * owning CenterStatisticsContent.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Economy
{
    public class EconomyDetailButtons : DynamicControl
    {
        private readonly CenterStatisticsContent _content;
        private Transform _contentTransform;

        public EconomyDetailButtons(CenterStatisticsContent content) : base("BuildingsPanel/AllianceCity/Center/Statistics/Economy/EconomyDetailButtons")
        {
            _content = content;
        }

        /// <summary>
        /// Looks up the "content" child once and caches it for later reads.
        /// </summary>
        public override Transform ContentTransform
        {
            get
            {
                return _contentTransform ?? (_contentTransform = Find("content"));
            }
        }

        /// <summary>
        /// The argument must be a boxed ResourceType, or the cast throws InvalidCastException.
        /// </summary>
        public void ResourceClick(object resourceType)
        {
            var statistic = IoCSetup.Resolve<ResourceDetailStatistics>();
            statistic.ResourceType = (ResourceType)resourceType;
            _content.OpenDatails(statistic);
        }

        /// <summary>
        /// The argument must be a boxed AllianceResourceType, matching the five entries that
        /// AllianceResourceDetailStatistics can show.
        /// </summary>
        public void AllianceResourceClick(object resourceType)
        {
            var statistic = IoCSetup.Resolve<AllianceResourceDetailStatistics>();
            statistic.ResourceType = (AllianceResourceType)resourceType;
            _content.OpenDatails(statistic);
        }

        public void ItemsClick()
        {
            var statistic = IoCSetup.Resolve<ItemsDetailStatistics>();
            _content.OpenDatails(statistic);
        }
    }
}
