namespace Gamespace
{
    /// <summary>
    /// The framed background of the help panel; its children stand one under another.
    /// </summary>
    public class AboutGamePanelContent : VerticalDynamicContent
    {
        public AboutGamePanelContent()
            : base("AboutGamePanelContent")
        {
        }
    }
}
