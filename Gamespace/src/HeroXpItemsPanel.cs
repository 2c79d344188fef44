using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items that give the hero experience, with the hero's experience bar above them. Using an
/// item at the last level opens the max-level alert instead.
/// </summary>
public class HeroXpItemsPanel : HeroItemsPanel
{
	protected DictionaryInfo.Item _suitableItem;
	private HeroExpBarControl _bar;

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.PalaceWarrior_BuyHeroExperience_Screen.Win_Name;
	}

	protected override void AddBar()
	{
		_bar = AddChild<HeroExpBarControl>();
	}

	protected List<DictionaryInfo.Item> GetXpItems()
	{
		return DataHelper.GetItemsOfType(ItemType.HeroXp);
	}

	protected override List<DictionaryInfo.Item> GetItems()
	{
		return GetXpItems();
	}

	protected override bool IsBarFull()
	{
		return CoreBase.Game.User.CurrentCity.Hero.Level >= CoreBase.Game.Dictionary.HeroLevels.Count;
	}

	protected override void OpenFullAlert()
	{
		PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroAddExpAlertDialog>());
	}

	protected override void UpdateBar()
	{
		_bar.UpdateValues();
		FillList();
	}
}
