/*
 * Close button control that returns to the previous panel on click.
 */
using EZData;

public class ResearchInProgressCloseButton : DynamicControl
{
	public ResearchInProgressCloseButton() : base("BuildingsStorePanel/CloseButton")
	{

	}

	public void OnCloseClick()
	{
		PanelManager.Back();
	}
}
