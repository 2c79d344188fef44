/// <summary>
/// The heading over one item group of the clan store's lists, named as the item store's tab of
/// that group.
/// </summary>
public class AllianceMarketSeparatorBlock : DynamicControl
{
    /// <summary>
    /// The item group whose heading the block shows. It is fixed in the constructor.
    /// </summary>
    private readonly Braredex.Vikings.Server.API.Dictionary.ItemGroup _group;

    private readonly EZData.Property<string> _privateTitleProperty;

    public string Title
    {
        get
        {
            return this.TitleProperty.GetValue();
        }
        set
        {
            this.TitleProperty.SetValue(value);
        }
    }

    public EZData.Property<string> TitleProperty
    {
        get
        {
            return this._privateTitleProperty;
        }
    }

    /// <summary>
    /// Only stores the group. The title stays unset until CreateControls runs.
    /// </summary>
    public AllianceMarketSeparatorBlock(Braredex.Vikings.Server.API.Dictionary.ItemGroup group) : base("AlliancePanel/AllianceMarket/AllianceMarketSeparator")
    {
        this._group = group;
        this._privateTitleProperty = new EZData.Property<string>();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Treasure, resources, boosts, bonuses and military each have a tab text. Each of these
        // cases returns, so it skips the fallback below.
        switch (this._group)
        {
            case Braredex.Vikings.Server.API.Dictionary.ItemGroup.Treasure:
            {
                this.Title = Language.Items_Store_Dialog.Tab_Treasure;
                return;
            }
            case Braredex.Vikings.Server.API.Dictionary.ItemGroup.Resources:
            {
                this.Title = Language.Items_Store_Dialog.Tab_Resource;
                return;
            }
            case Braredex.Vikings.Server.API.Dictionary.ItemGroup.Boost:
            {
                this.Title = Language.Items_Store_Dialog.Tab_Boost;
                return;
            }
            case Braredex.Vikings.Server.API.Dictionary.ItemGroup.Bonus:
            {
                this.Title = Language.Items_Store_Dialog.Tab_Bonus;
                return;
            }
            case Braredex.Vikings.Server.API.Dictionary.ItemGroup.Military:
            {
                this.Title = Language.Items_Store_Dialog.Tab_Military;
                return;
            }
        }
        // Any other group gets an empty heading, because only the five cases above set a text.
        this.Title = string.Empty;
    }
}
