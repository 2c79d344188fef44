/// <summary>
/// The hero of the current city: its characteristics, and the ways to its other screens.
/// </summary>
public class HeroPanel : CaptionPanel
{
	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.PalaceWarrior_Dialog.Tab_Hero;
		// The panel's body is the skill list; the other screens are reached through the click
		// handlers.
		AddChild<HeroCharacteristicsContent>();
	}

	public void HistoryClick()
	{
		// These handlers open panels by the type IoCSetup resolves for each class, instead of
		// building the panels here.
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<Gamespace.HeroHistoryPanel>());
	}

	public void XpClick()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroXpItemsPanel>());
	}

	public void EnergyClick()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroSpellPowerItemsPanel>());
	}

	public void SetPointsClick()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroSetsAddPointsPanel>());
	}

	public void InventoryClick()
	{
		PanelManager.ShowHeroInventory();
	}

	public void ChangeViewClick()
	{
		// The view and name changes both target the current city, whose id is read when the click
		// happens.
		PanelManager.ShowHeroChangeView(CoreBase.Game.User.CurrentCityId);
	}

	public void ChangeNameClick()
	{
		PanelManager.ShowHeroChangeName(CoreBase.Game.User.CurrentCityId);
	}

	public void SkillsClick()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<Gamespace.HeroSkillTreePanel>());
	}

	public void SkillClick(int skillId)
	{
		// skillId chooses the skill whose details are opened.
		PanelManager.ShowHeroSkillDetails(skillId);
	}
}
