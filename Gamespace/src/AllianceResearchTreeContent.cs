/*
 * Hosts one alliance research tree for a single research class. The tree prefab is picked from
 * ResearchClass when the control builds, and a click on any research in it is passed outward
 * through Clicked. CreateControls runs TopSpacing, which subclasses supply, before CreateContent,
 * so the spacing sits above the tree.
 */
using Braredex.Vikings.Server.API.Dictionary;

public abstract class AllianceResearchTreeContent : DynamicControl
{
    public event ParameterHandler<AllianceResearchType> Clicked;

	protected AllianceResearchTreeContent(ResearchClass researchClass, string prefab) : base(prefab)
	{
		ResearchClass = researchClass;
	}

	public ResearchClass ResearchClass { get; private set; }
	protected ResearchTreeItem<AllianceResearchType> _researchContent;

	public override void Clean()
	{
		// The tree is null when the class matched no prefab, so there is nothing to unsubscribe
		// from.
		if (_researchContent != null)
		{
			_researchContent.Clicked -= ClickedHandler;
		}

		base.Clean();
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		IsFlexibleHeight = IsFlexibleWidth = true;

		TopSpacing();

		CreateContent();
	}

	protected abstract void TopSpacing();
	

	protected virtual void CreateContent()
	{
		switch (ResearchClass)
		{
			case ResearchClass.Economy:
			{
				_researchContent = new ResearchTreeItem<AllianceResearchType>("Research/Alliance/ResearchEconomy");
				break;
			}
			case ResearchClass.Forces:
			{
				_researchContent = new ResearchTreeItem<AllianceResearchType>("Research/Alliance/ResearchForces");
				break;
			}
			// Only Economy and Forces have alliance trees; any other class is logged and adds no
			// child, and Clean and VisibleChanged both check for that null.
			default:
			{
				CoreBase.LogError("UNKNOWN RESEARCH CLASS: " + ResearchClass);
				break;
			}
		}

		if (_researchContent != null)
		{
			_researchContent.Clicked += ClickedHandler;
			AddChild(_researchContent);
		}
	}

	protected void ClickedHandler(AllianceResearchType researchType)
	{
		if (Clicked != null)
		{
			Clicked(researchType);
		}
	}

	protected override void VisibleChanged()
	{
		base.VisibleChanged();

		if (_researchContent == null || _researchContent.Instance == null)
		{
			return;
		}

		_researchContent.Instance.SetActive(Visible);
	}
}
