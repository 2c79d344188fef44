using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items that restore the hero's energy, with the energy bar above them. Using one while the
/// energy is full opens the refill alert instead.
/// </summary>
public class HeroSpellPowerItemsPanel : HeroItemsPanel
{
	private HeroSpellPowerBarControl _bar;

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.PalaceWarrior_Dialog.EnergyOfHero;
	}

	protected override void AddBar()
	{
		_bar = AddChild<HeroSpellPowerBarControl>();
	}

	protected List<DictionaryInfo.Item> GetSpellPowerItems()
	{
		return DataHelper.GetItemsOfType(ItemType.HeroSpellPower);
	}

	protected override List<DictionaryInfo.Item> GetItems()
	{
		return GetSpellPowerItems();
	}

	protected override bool IsBarFull()
	{
		return CoreBase.Game.User.CurrentCity.Hero.SpellPower >= DataHelper.GetHeroMaxSpellPower();
	}

	protected override void OpenFullAlert()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroFillEnergyAlertDialog>());
	}

	protected override void UpdateBar()
	{
		_bar.UpdateValues();
	}
}
