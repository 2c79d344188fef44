/*
 * Fills the clan city centre's military tab with one row for each listed alliance research,
 * written through the city statistic helper. The four static arrays fix which researches appear
 * and in what order. March and unit researches share the first group, and attack and defence get a
 * group each. Every row is written as a signed percentage, except the unit rows, which are plain
 * numbers.
 */
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API.Dictionary;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Military
{
    /// <summary>
    /// Military tab of the clan city centre: the learnt clan researches that strengthen the
    /// clansmen's armies, in groups for marches and training, attack and defence.
    /// </summary>
    public class MiliratyStatisticTab : TownStatisticTab<AllianceCityStatisticHelper>
    {
        /// <summary>
        /// March, training and infirmary researches. They are shown as signed percentages at the
        /// top of the first group.
        /// </summary>
        private static readonly AllianceResearchType[] MarchResearches =
        {
            AllianceResearchType.MarchMilitarySpeed, AllianceResearchType.MarchSpeedupIncrease,
            AllianceResearchType.TrainSpeed, AllianceResearchType.TrainSpeed2, AllianceResearchType.TrainQuantity,
            AllianceResearchType.LazaretRecoverSpeedup, AllianceResearchType.LazaretQuantity
        };

        /// <summary>
        /// Researches that add units rather than a percentage. They are written as plain positive
        /// numbers after the march rows in the same group.
        /// </summary>
        private static readonly AllianceResearchType[] UnitResearches =
        {
            AllianceResearchType.MarchUnits, AllianceResearchType.MarchUnits2, AllianceResearchType.MarchUnits3,
            AllianceResearchType.AssaultUnits, AllianceResearchType.AssaultUnits2, AllianceResearchType.DefenderUnits
        };

        private static readonly AllianceResearchType[] AttackResearches =
        {
            AllianceResearchType.DamageMelee, AllianceResearchType.DamageRange, AllianceResearchType.DamageCavalry,
            AllianceResearchType.DamageKiller, AllianceResearchType.DamageSiege, AllianceResearchType.DamageSpy,
            AllianceResearchType.DamageUnitsInAttack, AllianceResearchType.DefenseUnitsInAttack, AllianceResearchType.HealthUnitsInAttack
        };

        private static readonly AllianceResearchType[] DefenceResearches =
        {
            AllianceResearchType.DefenceMelee, AllianceResearchType.DefenceRange, AllianceResearchType.DefenceCavalry,
            AllianceResearchType.DefenceKiller, AllianceResearchType.DefenceSiege, AllianceResearchType.DefenceSpy,
            AllianceResearchType.DamageUnitsInDefense, AllianceResearchType.DefenseUnitsInDefense, AllianceResearchType.HealthUnitsInDefense,
            AllianceResearchType.DefenceUnits, AllianceResearchType.HealthUnits,
            AllianceResearchType.DefenceEnemyDecrease, AllianceResearchType.HealthEnemyDecrease
        };

        /// <summary>
        /// The content passed in is not kept. The tab gets its helper only when FillStatistics is
        /// called.
        /// </summary>
        public MiliratyStatisticTab(CenterStatisticsContent content)
        {
        }

        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);

            // The same group goes to both calls, so the march and unit rows end up together in one
            // group.
            var group = CreateGroup();
            AddResearches(helper, group, MarchResearches, ValueInfo.PersentPositiveWithSign);
            AddResearches(helper, group, UnitResearches, ValueInfo.SimplePositive);
            AddResearches(helper, CreateGroup(), AttackResearches, ValueInfo.PersentPositiveWithSign);
            AddResearches(helper, CreateGroup(), DefenceResearches, ValueInfo.PersentPositiveWithSign);

            // A spacer of 3 closes the list. CheckVisibility runs once all rows exist, and
            // Scroll.Update comes last, after the rows and the spacer are added.
            Scroll.AddChild(new VBorderSpacingControl(3));
            CheckVisibility();
            Scroll.Update();
        }

        /// <summary>
        /// Adds one row for each research in array order, all with the same valueInfo.
        /// </summary>
        private static void AddResearches(AllianceCityStatisticHelper helper, DetailTownStatisticsGroup group, AllianceResearchType[] researches, ValueInfo valueInfo)
        {
            for (int i = 0; i < researches.Length; i++)
            {
                helper.AllianceResearchValue(researches[i], group, valueInfo);
            }
        }
    }
}
