/*
 * Builds the research detail content: a scroll with a description block, an improve block, a
 * progress block, a requirement block and a bonus block, with spacers between. The constructor
 * chosen fixes a user or alliance research. CreateControls writes that type into the shared Data
 * before adding children, so each block reads the same research. Subclasses supply the borders
 * placed before and after the scroll.
 */
using Braredex.Vikings.Server.API.Dictionary;

public abstract class ResearchItemContent : DynamicControl
{
	protected ResearchItemContent(ResearchType researchType) : base("EmptyControl")
	{
		ResearchType = researchType;
	}

	/// <summary>
	/// ResearchType keeps its default value here; only the alliance type is set.
	/// </summary>
	protected ResearchItemContent(AllianceResearchType researchType) : base("EmptyControl")
	{
		AllianceResearchType = researchType;
	}

	public ResearchType ResearchType { get; private set; }
	public AllianceResearchType AllianceResearchType { get; private set; }

	public bool IsAllianceResearch
	{
		get
		{
			return AllianceResearchType != AllianceResearchType.None;
		}
	}

	protected abstract void PreScrollBorder();
	protected abstract void PostScrollBorder();

	protected virtual void AddSpacingBetweenBlocks(Scroll scroll)
	{
		scroll.AddChild(new VBorderSpacingControl(3));
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		IsFlexibleHeight = IsFlexibleWidth = true;

		PreScrollBorder();

		Scroll scroll = AddChild<Scroll>();

		PostScrollBorder();

		// Set before the blocks are added so they find the research type in Data.
		Data.ResearchType = ResearchType;
		if (AllianceResearchType != AllianceResearchType.None)
		{
			Data.AllianceResearchType = AllianceResearchType;
		}

		scroll.AddChild(IoCSetup.Resolve<ResearchDescriptionBlock>(true));

		AddSpacingBetweenBlocks(scroll);

		// Alliance content gets its improve and progress blocks from the alliance variants; user
		// content gets the plain ones.
		scroll.AddChild(IsAllianceResearch ? (ResearchImproveBlock)IoCSetup.Resolve<AllianceCityResearchImproveBlock>() : new ResearchImproveBlock());

		scroll.AddChild(IsAllianceResearch ? new AllianceCityResearchProgressBlock() : new ResearchProgressBlock());

		scroll.AddChild(new ResearchRequirementBlock());

		AddSpacingBetweenBlocks(scroll);

		scroll.AddChild(IoCSetup.Resolve<ResearchBonusBlock>());
	}
}
