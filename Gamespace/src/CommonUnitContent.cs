/// <summary>
/// The content of a unit's panel: a scroll with the unit's blocks, the training block among them.
/// </summary>
public class CommonUnitContent : DynamicControl
{
	public CommonUnitContent()
		: base("CommonUnitContent")
	{
		var scroll = new Scroll();
		scroll.AddChild(new BarrackTrainBlock());
		AddChild(scroll);
	}
}
