/*
 * Supplies the help panel's parts: an about-game content control serves as the background, and a
 * help block with flexible height is added to it as the info section.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Gamespace
{
    public class HelpPanel : global::HelpPanel
    {
        public HelpPanel()                  
        {
        }
        protected override void AddInfoBlock(DynamicControl bg)
        {
            HelpBlock infoItem = bg.AddChild<HelpBlock>(new HelpBlock());
            infoItem.IsFlexibleHeight = true;
        }

        protected override DynamicControl CreateBackground()
        {
            return AddChild<AboutGamePanelContent>();
        }
    }
}
