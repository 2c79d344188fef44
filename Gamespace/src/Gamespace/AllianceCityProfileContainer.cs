namespace Gamespace
{
    /// <summary>
    /// The profile blocks with the spacing of this platform's layout between them.
    /// </summary>
    public class AllianceCityProfileContainer : global::AllianceCityProfileContainer
    {
        protected override void TopSpacing()
        {
            AddChild(new VBorderSpacingControl(6));
        }

        protected override void ProfileInfoBlockSpacing()
        {
            AddChild(new VBorderSpacingControl(12));
        }

        protected override void ProfileAllianceBlockSpacing()
        {
            AddChild(new VBorderSpacingControl(12));
        }
    }
}
