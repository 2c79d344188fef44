/// <summary>
/// The modal that tells an alliance research is already under way, around its fixed-size content.
/// </summary>
public class AllianceResearchIsInProgressDialog : DynamicDialog
{
	protected override void CreateControls()
	{
		base.CreateControls();

		AddChild(new AllianceResearchIsInProgressContainer());
	}
}
