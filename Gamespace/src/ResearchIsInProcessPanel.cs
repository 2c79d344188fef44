using System.Linq;

/// <summary>
/// The researches under way, each with its speed-up, free finish and help, the offer of a second
/// researcher and a close button. It opens when a new research finds the queue full.
/// </summary>
public class ResearchIsInProcessPanel : CaptionPanel
{
	public ResearchIsInProcessPanel()
	{
		Caption = Language.Researches_Dialog.ResearchInProgress;
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		_layoutType = LayoutType.Vertical;
		foreach (var research in CoreBase.Game.User.ResearchQueue.Values.ToList())
		{
			AddChild(new ResearchInProcessBlock(research));
		}
		AddChild(new HireSecondResearcherBlock());
		AddChild(new ResearchInProgressCloseButton());
	}
}
