/*
 * Shows a panel for renaming the hero of the city named by the "cityId" data value, and sends the
 * new name to the server. CreateControls fills the bound name, the item description and the count
 * from the renaming item's dictionary entry and the user's stock. RenameClick then checks that
 * stock and the trimmed name before it sends the rename and closes the panel.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// Renames the hero of the city the panel was opened for ("cityId") with the renaming item. Without
/// the item nothing is sent.
/// </summary>
public class RenameHeroContent : DynamicControl
{
	/// <summary>
	/// Upper bound on the trimmed name in RenameClick: a 20-letter name is sent, a 21-letter one is
	/// dropped without a message.
	/// </summary>
	private const int MaxNameLength = 20;

	protected DictionaryInfo.Item item;

	public RenameHeroContent()
		: base("Hero/RenameHeroContent")
	{
	}

	private readonly Property<string> _privateHeroNameProperty = new Property<string>();
	public Property<string> HeroNameProperty { get { return _privateHeroNameProperty; } }
	public string HeroName
	{
		get { return HeroNameProperty.GetValue(); }
		set { HeroNameProperty.SetValue(value); }
	}

	private readonly Property<string> _privateItemDescriptionProperty = new Property<string>();
	public Property<string> ItemDescriptionProperty { get { return _privateItemDescriptionProperty; } }
	public string ItemDescription
	{
		get { return ItemDescriptionProperty.GetValue(); }
		set { ItemDescriptionProperty.SetValue(value); }
	}

	private readonly Property<string> _privateCountTextProperty = new Property<string>();
	public Property<string> CountTextProperty { get { return _privateCountTextProperty; } }
	public string CountText
	{
		get { return CountTextProperty.GetValue(); }
		set { CountTextProperty.SetValue(value); }
	}

	/// <summary>
	/// Set only in CreateControls, so RenameClick checks the stock as it stood when the panel
	/// opened.
	/// </summary>
	public int Count { get; private set; }

	protected override void CreateControls()
	{
		base.CreateControls();
		item = DataHelper.GetItemsOfType(ItemType.ChangeHeroName)[0];
		var hero = CoreBase.Game.User.GetCity(Data.Get<int>("cityId")).Hero;
		HeroName = hero.Name;
		Count = DataHelper.GetUserItemCount(item.Id);
		SetItemDescription();
		SetCountText();
	}

	protected virtual void SetItemDescription()
	{
		ItemDescription = string.Format(Language.PalaceWarrior_Dialog.WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero, (string)Language.Items.Name[item.Id]);
	}

	protected virtual void SetCountText()
	{
		CountText = Count.ToString();
	}

	/// <summary>
	/// Sends the new name when it is 1 to 20 letters long and the user holds the item.
	/// </summary>
	public void RenameClick()
	{
		// A null name becomes empty and fails the length check. Spaces around the name are
		// dropped, so "  Ragnar " is sent as "Ragnar", with length 6.
		var name = HeroName == null ? "" : HeroName.Trim();
		if (Count <= 0 || name.Length == 0 || name.Length > MaxNameLength)
		{
			return;
		}
		CoreBase.Server.Hero.Rename(Data.Get<int>("cityId"), name);
		PanelManager.Back();
	}
}
