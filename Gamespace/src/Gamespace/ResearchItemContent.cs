using Braredex.Vikings.Server.API.Dictionary;

namespace Gamespace
{
	/// <summary>
	/// The research page of this game: a thin border above and below its scroll of blocks.
	/// </summary>
	public class ResearchItemContent : global::ResearchItemContent
	{
		public ResearchItemContent(ResearchType researchType) : base(researchType)
		{
			_layoutType = LayoutType.Vertical;
		}

		public ResearchItemContent(AllianceResearchType researchType) : base(researchType)
		{
			_layoutType = LayoutType.Vertical;
		}

		protected override void PreScrollBorder()
		{
			AddChild(new VBorderSpacingControl(6));
		}

		protected override void PostScrollBorder()
		{
			AddChild(new VBorderSpacingControl(6));
		}
	}
}
