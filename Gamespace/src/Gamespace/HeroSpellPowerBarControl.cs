/*
 * Loads the spell power bar from its own prefab. After base setup, it sets the info text to the
 * localized energy message with the SpendArteSceneHero common value inserted, comma-formatted and
 * highlighted.
 */
using Data;

namespace Gamespace
{
    public class HeroSpellPowerBarControl : global::HeroSpellPowerBarControl
    {
        public HeroSpellPowerBarControl()
            : base("Hero/HeroSpellPowerBarControl")
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            InfoText = string.Format(Language.Message.EnergyLevelIncreasedUnitsMeansArticlesTheEnergyHero,
                "[de920f]" + Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.Commons[Braredex.Vikings.Server.API.Dictionary.CommonConstants.SpendArteSceneHero].Value, ",", false) + "[-]");
        }
    }
}
