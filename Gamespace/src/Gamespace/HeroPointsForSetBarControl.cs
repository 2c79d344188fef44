/*
 * Sets the set-points bar title: the localized slot-opening caption in the body colour, with the
 * point count formatted with comma separators and highlighted in the accent colour.
 */
namespace Gamespace
{
    /// <summary>
    /// Слот заполнения с количеством прибавленных очков.
    /// </summary>
    public class HeroPointsForSetBarControl : global::HeroPointsForSetBarControl
    {
        public HeroPointsForSetBarControl()
        {
        }

        protected override void SetTitleText(float points)
        {
            Title = string.Format("[ae9f86]" + Language.SetHero.OpeningSlotCaption_Text + "[-]",
                "[de920f]" + Helper.FormatNumberWithSeparator(points, ",", false) + "[-]");
        }
    }
}
