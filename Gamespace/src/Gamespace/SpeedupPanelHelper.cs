/*
 * Each hook adds one spacer to the control it is given: a gap of 10 before the background, border
 * spacers of 6 at the background's top and after the scroll, and a gap of 4 between list items.
 */
namespace Gamespace
{
	/// <summary>
	/// The gaps of the speed-up panel in this game.
	/// </summary>
	public class SpeedupPanelHelper : ISpeedupPanelHelper
	{
		public void BeforeBackgroundSpacing(DynamicControl control)
		{
			control.AddChild(new SpacingControl(0, 10));
		}

		public void BackgroundTopSpacing(DynamicControl control)
		{
			control.AddChild(new VBorderSpacingControl(6));
		}

		public void ListItemSpacing(DynamicControl control)
		{
			control.AddChild(new SpacingControl(0, 4));
		}

		public void AfterScrollSpacing(DynamicControl control)
		{
			control.AddChild(new VBottomBorderSpacingControl(6));
		}
	}
}
