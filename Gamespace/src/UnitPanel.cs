using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// One kind of troop: what it is and, in the barracks, its training.
/// </summary>
public class UnitPanel : CaptionPanel
{
	public readonly UnitId unitId;

	public UnitPanel(UnitId unitId)
	{
		this.unitId = unitId;
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = unitId.ToString();
		AddChild(new CommonUnitContent());
	}
}
