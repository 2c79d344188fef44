/// <summary>
/// The body of a building panel (or of one of its tabs): it can set the panel's caption and take a
/// Back step of its own before the panel closes.
/// </summary>
public class BuildingContentControl : DynamicControl
{
	public BuildingContentControl(string prefabName = null)
		: base(prefabName)
	{
		IsFlexibleHeight = IsFlexibleWidth = true;
	}

	public BuildingPanel BuildingPanel
	{
		get { return ParentPanel as BuildingPanel; }
	}

	protected string PanelCaption
	{
		set { BuildingPanel.Caption = value; }
	}

	/// <summary>
	/// True when the content took the step itself, so the panel stays open.
	/// </summary>
	public virtual bool Back()
	{
		return false;
	}
}
