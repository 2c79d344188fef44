/*
 * Hosts one personal research tree for a single research class. CreateContent picks the tree
 * prefab from ResearchClass, attaches it as a child and passes its research clicks outward through
 * Clicked. CreateControls places the subclass-supplied TopSpacing before the tree, and Clean
 * unsubscribes from the tree before the base cleanup runs.
 */
using Braredex.Vikings.Server.API.Dictionary;

public abstract class ResearchTreeContent : DynamicControl
{
	public event ParameterHandler<ResearchType> Clicked;

	protected ResearchTreeContent(ResearchClass researchClass, string prefab) : base(prefab)
	{
		ResearchClass = researchClass;
	}

	public ResearchClass ResearchClass { get; private set; }
	protected ResearchTreeItem<ResearchType> _researchContent;


	public override void Clean()
	{
		if (_researchContent != null)
		{
			_researchContent.Clicked -= ClickedHandler;
		}

		base.Clean();
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		// Lets the control stretch in both directions within its parent layout.
		IsFlexibleHeight = IsFlexibleWidth = true;

		TopSpacing();

		CreateContent();
	}

	protected abstract void TopSpacing();

	protected virtual void CreateContent()
	{
		// Each supported class maps to its own prefab. Any other class is logged and leaves
		// _researchContent null, which Clean and VisibleChanged check for.
		switch (ResearchClass)
		{
			case ResearchClass.Economy:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchEconomy");
				break;
			}
			case ResearchClass.Forces:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchForces");
				break;
			}
			case ResearchClass.Spy:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchSpy");
				break;
			}
			case ResearchClass.Learning:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchLearning");
				break;
			}
			case ResearchClass.Hero:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchHero");
				break;
			}
			case ResearchClass.Hero2:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchHero2");
				break;
			}
			case ResearchClass.UpdateT1T5:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchUpdateT1T5");
				break;
			}
			case ResearchClass.Tier6:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchTier6");
				break;
			}
			case ResearchClass.Counselor:
			{
				_researchContent = new ResearchTreeItem<ResearchType>("Research/ResearchCounselor");
				break;
			}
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

	protected void ClickedHandler(ResearchType researchType)
	{
		// When nobody is subscribed, the click is silently dropped.
		if (Clicked != null)
		{
			Clicked(researchType);
		}
	}

	protected override void VisibleChanged()
	{
		base.VisibleChanged();

		// Showing or hiding this control also switches the tree's GameObject active state; this is
		// skipped until the tree has an Instance.
		if (_researchContent == null || _researchContent.Instance == null)
		{
			return;
		}

		_researchContent.Instance.SetActive(Visible);
	}
}
