using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Data;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.Center.Statistics.Power
{
    /// <summary>
    /// Power tab of the clan city centre: the city's power, and the parts of it that its buildings
    /// and its researches give.
    /// </summary>
    public class PowerStatisticTab : TownStatisticTab<AllianceCityStatisticHelper>
    {
        public override void FillStatistics(AllianceCityStatisticHelper helper)
        {
            base.FillStatistics(helper);

            var group = CreateGroup();
            helper.CreateHead(group, Language.ClanCity.PowerCity, helper.GetPowerValue(AllianceCityStatistics.PowerType.Total));
            helper.CreateValue(group, Language.ClanCity.PowerCityFromBuildings, helper.GetPowerValue(AllianceCityStatistics.PowerType.Buildings));
            helper.CreateValue(group, Language.ClanCity.PowerCityFromResearches, helper.GetPowerValue(AllianceCityStatistics.PowerType.Researches));

            Scroll.AddChild(new VBorderSpacingControl(3));
            Scroll.Update();
        }
    }
}
