/// <summary>
/// A captioned panel around one of the hero's screens.
/// </summary>
public class HeroContentPanel : CaptionPanel
{
	private readonly string _caption;
	private readonly DynamicControl _content;

	public HeroContentPanel(string caption, DynamicControl content)
	{
		_caption = caption;
		_content = content;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = _caption;
		AddChild(_content);
	}
}
