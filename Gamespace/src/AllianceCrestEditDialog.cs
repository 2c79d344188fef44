using EZData;

/// <summary>
/// The dialog that the clan-crest item opens: its caption and the crest it starts from come with
/// the panel's data, with whether the edit is to be saved.
/// </summary>
public class AllianceCrestEditDialog : DynamicDialog
{
    public AllianceCrestEditDialog()
    {
    }

    private readonly Property<string> _privateCaptionProperty = new Property<string>();
    public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
    public string Caption
    {
        get { return CaptionProperty.GetValue(); }
        set { CaptionProperty.SetValue(value); }
    }

    private readonly Property<string> _privateGerbProperty = new Property<string>();
    public Property<string> GerbProperty { get { return _privateGerbProperty; } }
    public string Gerb
    {
        get { return GerbProperty.GetValue(); }
        set { GerbProperty.SetValue(value); }
    }

    public bool SaveGerb { get; private set; }

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Data.Get<string>("caption");
        Gerb = Data.Get<string>("gerb");
        SaveGerb = Data.Get<bool>("saveGerb");
    }
}
