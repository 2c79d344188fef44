/// <summary>
/// Content of a building panel that sets the panel's caption and takes the Back steps of its own
/// inner levels before the panel closes.
/// </summary>
public abstract class CaptionBuildingContentControl : DynamicControl
{
	protected CaptionBuildingContentControl(string prefab) : base(prefab)
	{
		_layoutType = LayoutType.Vertical;
	}

	public BuildingPanel BuildingPanel
	{
		get { return ParentPanel as BuildingPanel; }
	}

	/// <summary>
	/// True when the step back was taken here; false leaves it to the panel.
	/// </summary>
	public virtual bool Back()
	{
		return false;
	}

	public virtual void UpdateCaption()
	{
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		UpdateCaption();
	}
}
