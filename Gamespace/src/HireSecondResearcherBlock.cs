/*
 * Shows a hire offer with a bindable description and, on click, opens HireSecondResearcherPanel
 * for the user's current city, passing the city id in PanelData.
 */
using EZData;

public class HireSecondResearcherBlock : DynamicControl
{
	public HireSecondResearcherBlock(string prefab = "BuildingsStorePanel/HireSecondBuilder") : base(prefab)
	{
		Description = Language.Items_Store_Dialog.Connected_Win_Name_Prophet;
	}

	/// <summary>
	/// EZData property that the prefab binds to; Description reads and writes through it.
	/// </summary>
	public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	public string Description { get { return DescriptionProperty.GetValue(); } set { DescriptionProperty.SetValue(value); } }

	public void OnHireClick()
	{
		var data = new PanelData();
		var city = CoreBase.Game.User.CurrentCity;

		data.CityId = city.Id;
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HireSecondResearcherPanel>(), data);
	}
}
