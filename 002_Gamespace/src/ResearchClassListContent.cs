using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The research classes of the dictionary, personal or the alliance's, in a scroll; a tap on one
/// raises Clicked with its class.
/// </summary>
public class ResearchClassListContent : DynamicControl
{
	public event ParameterHandler<ResearchClass> Clicked;

	public ResearchClassListContent() : base("EmptyControl")
	{
	}

	public bool IsAllianceResearches { get; set; }

	protected override void CreateControls()
	{
		base.CreateControls();

		IsFlexibleHeight = IsFlexibleWidth = true;

		var scroll = AddChild<Scroll>();
		var researches = CoreBase.Game.Dictionary.Research.Values.Where(r => r.IsAllianceResearch == IsAllianceResearches);

		foreach (var group in researches.GroupBy(r => r.Class).OrderBy(g => g.Key))
		{
			int learned = group.Sum(r => IsAllianceResearches ? DataHelper.GetAllianceCityResearchLevel(r.AllianceResearchType) : DataHelper.GetUserResearchLevel(r.Type));
			int total = group.Sum(r => r.MaxLevel);

			var item = new ResearchClassListItem(group.Key, learned, total);
			item.Clicked += ItemClickedHandler;
			scroll.AddChild(item);
		}
	}

	private void ItemClickedHandler(ResearchClass researchClass)
	{
		if (Clicked != null)
		{
			Clicked(researchClass);
		}
	}
}
