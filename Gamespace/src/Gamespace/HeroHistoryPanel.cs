/*
 * Shows hero history in a captioned panel that stretches in both directions, titled with the
 * leader-info caption, with HeroHistoryPanelContent added as its content.
 */
namespace Gamespace
{
    /// <summary>
    /// Диалог История Героя.
    /// </summary>
    public class HeroHistoryPanel : CaptionPanel
    {
        public HeroHistoryPanel()
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            IsFlexibleHeight = IsFlexibleWidth = true;
            PanelCaption = Language.PalaceWarrior_Dialog.LeaderInfo;
            AddChild<HeroHistoryPanelContent>();
        }
    }
}
