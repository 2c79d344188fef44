/// <summary>
/// The barracks' list of troops that it trains, one item for each unit of the dictionary.
/// </summary>
public class BarrackUnitListContent : DynamicControl
{
	private readonly Scroll _scroll = new Scroll();

	public BarrackUnitListContent()
		: base("BarrackUnitListContent")
	{
		foreach (DictionaryInfo.Unit unit in CoreBase.Game.Dictionary.Units.Values)
		{
			_scroll.AddChild(new BarrackUnitListItem(unit));
		}
		AddChild(_scroll);
	}
}
