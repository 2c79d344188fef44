/// <summary>
/// A vertical gap of the given height that closes the content above it with the bottom border.
/// </summary>
public class VBottomBorderSpacingControl : SpacingControl
{
	public VBottomBorderSpacingControl(int height)
		: base(0, height)
	{
		PrefabName = "VBottomBorderSpacing";
	}
}
