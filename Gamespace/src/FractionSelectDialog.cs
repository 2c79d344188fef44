using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// Chooses one of the two fractions, telling what the chosen one is. The first choice is free; a
/// later change needs the item for it, which the server takes.
/// </summary>
public class FractionSelectDialog : DynamicDialog
{
	private readonly bool _firstChoice;
	private Gamespace.FractionSelectorControl _selector;

	public FractionSelectDialog(bool firstChoice = true)
	{
		_firstChoice = firstChoice;
	}

	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }
	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	private readonly Property<string> _privateFractionTextProperty = new Property<string>();
	public Property<string> FractionTextProperty { get { return _privateFractionTextProperty; } }
	public string FractionText
	{
		get { return FractionTextProperty.GetValue(); }
		set { FractionTextProperty.SetValue(value); }
	}

	private readonly Property<string> _privateMessageProperty = new Property<string>();
	public Property<string> MessageProperty { get { return _privateMessageProperty; } }
	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = _firstChoice ? Language.ChangeFraction_Dialog.WinCaptionChoose : Language.ChangeFraction_Dialog.WinCaption;
		_selector = AddChild(new Gamespace.FractionSelectorControl());
		_selector.FractionChanged += FractionChangedHandler;
		FractionChangedHandler(_selector.Selected);
	}

	private void FractionChangedHandler(int fraction)
	{
		FractionText = (string)Language.Common.Fractions[fraction];
		Message = null;
	}

	/// <summary>
	/// Sends the chosen fraction, unless the user is in it already or, after the first choice,
	/// holds no item to change it.
	/// </summary>
	public void ApplyClick()
	{
		if (_selector.Selected == CoreBase.Game.User.Fraction)
		{
			Message = Language.Message.YouAreInThisFraction;
			return;
		}
		if (!_firstChoice && DataHelper.GetItemsOfType(ItemType.ChangeCityFraction).All(i => DataHelper.GetUserItemCount(i.Id) == 0))
		{
			Message = Language.Message.NoItemChangeFraction;
			return;
		}
		CoreBase.Server.User.ChangeFraction(_selector.Selected);
		PanelManager.Back();
	}

	public void CloseClick()
	{
		PanelManager.Back();
	}
}
