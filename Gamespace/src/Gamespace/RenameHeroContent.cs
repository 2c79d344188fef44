/*
 * Sets the rename-hero dialog texts. The description inserts the item's localized name, looked up
 * by its id and shown in the accent colour, into the body-coloured text.
 */
using Data;

namespace Gamespace
{
    public class RenameHeroContent : global::RenameHeroContent
    {
        /// <summary>
        /// Создает контрол.
        /// </summary>
        public RenameHeroContent()
        {
        }

        /// <summary>
        /// Устанавливает текст описания предмета.
        /// </summary>
        protected override void SetItemDescription()
        {
            ItemDescription = "[ae9f86]" + string.Format(Language.PalaceWarrior_Dialog.WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero
                                                        , "[de920f]" + (string)Language.Items.Name[item.Id] + "[-]") + "[-]";
        }

        /// <summary>
        /// Устанавливает текст количества.
        /// </summary>
        protected override void SetCountText()
        {
            // The count is shown as "x" followed by the number formatted with comma separators.
            CountText = "x" + Helper.FormatNumberWithSeparator(Count, ",", false);
        }
    }
}
