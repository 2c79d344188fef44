/// <summary>
/// A vertical gap of the given height, drawn with the border line of the content above it.
/// </summary>
public class VBorderSpacingControl : SpacingControl
{
	public VBorderSpacingControl(int height)
		: base(0, height)
	{
		PrefabName = "VBorderSpacing";
	}
}
