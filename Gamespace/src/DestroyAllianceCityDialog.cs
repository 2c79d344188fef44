using EZData;

/// <summary>
/// Asks the alliance leader to confirm that the clan city is to be destroyed; yes sends the request.
/// </summary>
public class DestroyAllianceCityDialog : DynamicDialog
{
	private readonly bool _closeAllOnDestroy;

	public DestroyAllianceCityDialog(bool closeAllOnDestroy)
	{
		_closeAllOnDestroy = closeAllOnDestroy;
	}

	private readonly Property<string> _privateTextProperty = new Property<string>();
	public Property<string> TextProperty { get { return _privateTextProperty; } }
	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	private readonly Property<string> _privateDestroyTextProperty = new Property<string>();
	public Property<string> DestroyTextProperty { get { return _privateDestroyTextProperty; } }
	public string DestroyText
	{
		get { return DestroyTextProperty.GetValue(); }
		set { DestroyTextProperty.SetValue(value); }
	}

	private readonly Property<string> _privateCancelTextProperty = new Property<string>();
	public Property<string> CancelTextProperty { get { return _privateCancelTextProperty; } }
	public string CancelText
	{
		get { return CancelTextProperty.GetValue(); }
		set { CancelTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Text = Language.ClanCity.AreYouSureToDestroyClanCity;
		DestroyText = Language.ClanCity.DestroyCity_btn;
		CancelText = Language.Common.Cancel;
	}

	/// <summary>
	/// Only the leader may destroy the city; a member who lost the lead meanwhile just closes it.
	/// </summary>
	public void DestroyClick()
	{
		if (DataHelper.IsUserAllianceLeader())
		{
			CoreBase.Server.AllianceCity.Destroy();
		}
		if (_closeAllOnDestroy)
		{
			PanelManager.CloseAll();
		}
		else
		{
			PanelManager.Close(this);
		}
	}

	public void CancelClick()
	{
		PanelManager.Close(this);
	}
}
