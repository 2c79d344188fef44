/*
 * Builds the rows that show what obtaining an alliance city costs.
 * GetSortedAllianceCityObtainVirtualPrices orders the configured prices. The Create methods turn
 * one item or resource price into a control resolved through IoCSetup. Each control gets an icon,
 * a label, the amount the given leader statistics hold and the required amount; the item version
 * also gets an info handler. Counts fall back to 0 when no statistics are passed.
 */
using System.Collections.Generic;

using DictionaryInfo;

using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.Helpers.AllianceCity
{
    public static class ConditionsHelper
    {
        /// <summary>
        /// Display rank of each resource type. Sorting uses the indexer, so a resource price whose
        /// type is missing here would throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<ResourceType, int> ResourcesOrder = new Dictionary<ResourceType, int>
        {
            {ResourceType.Food, 0}, 
            {ResourceType.Wood, 1}, 
            {ResourceType.Iron, 2}, 
            {ResourceType.Stone, 3},
            {ResourceType.Gold, 4} 
        };

        public static List<PriceBase> GetSortedAllianceCityObtainVirtualPrices()
        {
            var prices = CoreBase.Game.Dictionary.AllianceCity.Obtains.Virtual.Prices;
            var cornerPrices = new List<PriceBase>(6);
            var resourcePrices = new List<ResourcePrice>(5);
            // Item prices keep their configured order and come first. Resource prices follow in
            // Food, Wood, Iron, Stone, Gold order. Prices of any other type are dropped. The
            // capacities 6 and 5 only size the lists initially.
            for (var i = 0; i < prices.Count; i++)
            {
                var price = prices[i];
                switch (price.Type)
                {
                    case PriceType.Item:
                        cornerPrices.Add((ItemPrice)price);
                        break;
                    case PriceType.Resource:
                        resourcePrices.Add((ResourcePrice)price);
                        break;
                }
            }

            // List.Sort is not stable, so two prices of the same resource type may swap places.
            resourcePrices.Sort((a, b) => ResourcesOrder[a.ResourceType].CompareTo(ResourcesOrder[b.ResourceType]));

            for (var i = 0; i < resourcePrices.Count; i++)
            {
                cornerPrices.Add(resourcePrices[i]);
            }

            return cornerPrices;
        }

        public static T CreateItemConditonControl<T>(ItemPrice itemPrice, ILeaderStatistics leaderStatistics) 
            where T : AllianceCityConditionControl
        {
            // Arguments are passed in the order sprite, label, owned count, required value, info
            // handler. The resource variant passes the same list without the handler.
            return IoCSetup.Resolve<T>(
                ResourcesHelper.GetItemSprite(itemPrice.ItemId),
                GetItemLabel(itemPrice.ItemId),
                GetItemCount(itemPrice.ItemId, leaderStatistics),
                itemPrice.Value,
                GetItemInfo(itemPrice.ItemId)
                );
        }

        public static T CreateResourceConditonControl<T>(ResourcePrice resourcePrice, ILeaderStatistics leaderStatistics) 
            where T : AllianceCityConditionControl
        {
            return IoCSetup.Resolve<T>(
                GetResourceIcon(resourcePrice.ResourceType),
                GetResourceLabel(resourcePrice.ResourceType),
                GetResourceCount(resourcePrice.ResourceType, leaderStatistics),
                resourcePrice.Value
                );
        }

        private static string GetItemLabel(int itemId)
        {

            return LanguageHelper.PluralizeAllianceCityItem(itemId);
        }

        private static EmptyHandler GetItemInfo(int itemId)
        {
            // Only this one item id gets an info handler, PanelManager.OpenScrollInfoDialog; every
            // other item gets null.
            if (itemId == 228)
            {
                return PanelManager.OpenScrollInfoDialog;
            }

            return null;
        }

        public static long GetItemCount(int itemId, ILeaderStatistics leaderStatistics)
        {
            return leaderStatistics != null ? leaderStatistics.GetItemCount(itemId) : 0;
        }

        private static string GetResourceIcon(ResourceType resourceType)
        {
            // Maps a resource type to its sprite name. Gold uses the silver sprite, and unlisted
            // types give an empty string.
            switch (resourceType)
            {
                case ResourceType.Food:
                    return "resource_food";
                case ResourceType.Wood:
                    return "resource_wood";
                case ResourceType.Iron:
                    return "resource_iron";
                case ResourceType.Stone:
                    return "resource_stone";
                case ResourceType.Gold:
                    return "resource_silver";
                default:
                    return string.Empty;
            }
        }

        private static string GetResourceLabel(ResourceType resourceType)
        {

            // Iron is labelled Metal and Gold is labelled Silver; unlisted types give an empty
            // label.
            switch (resourceType)
            {
                case ResourceType.Food:
                    return Language.Common.Food;
                case ResourceType.Wood:
                    return Language.Common.Wood;
                case ResourceType.Iron:
                    return Language.Common.Metal;
                case ResourceType.Stone:
                    return Language.Common.Stone;
                case ResourceType.Gold:
                    return Language.Common.Silver;
                default:
                    return string.Empty;
            }
        }

        public static long GetResourceCount(ResourceType resourceType, ILeaderStatistics leaderStatistics)
        {

            return leaderStatistics != null ? leaderStatistics.GetResourceCount(resourceType) : 0;
        }
    }
}
