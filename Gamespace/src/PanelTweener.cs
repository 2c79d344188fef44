/// <summary>
/// Fades a panel in or out.
/// </summary>
public class PanelTweener : ControlTweener
{
	protected override void Apply(DynamicControl control, float shown)
	{
		control.UIPanel.alpha = shown;
	}
}
