/// <summary>
/// Building content that fills itself with a 12-unit top border, the resolved profile container and
/// a 30-unit bottom border, then calls Update. Subclasses can change either border by overriding
/// AddTopBorder or AddBottomBorder, and the protected constructor means only subclasses create it.
/// </summary>
public class AllianceCityProfileContent : BuildingContentControl
{
    protected TabControl _tabControl;

    protected AllianceCityProfileContent(string prefabName = "EmptyControlWithBackground") : base(prefabName)
    {
    }

    #region Overrides of DynamicControl

    protected override void CreateControls()
    {
        base.CreateControls();
        FillPanel();
    }

    protected virtual void AddTopBorder()
    {
        AddChild(new VBottomBorderSpacingControl(12));
    }

    protected virtual void AddBottomBorder()
    {
        AddChild(new VBottomBorderSpacingControl(30));
    }

    protected void FillPanel()
    {
        AddTopBorder();
        AddChild(IoCSetup.Resolve<AllianceCityProfileContainer>());

        AddBottomBorder();

        Update();
    }

    #endregion
}
