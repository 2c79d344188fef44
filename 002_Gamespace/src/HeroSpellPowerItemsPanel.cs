using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items that restore the hero's energy, with the energy bar above them. Using one while the
/// energy is full opens the refill alert instead.
/// </summary>
public class HeroSpellPowerItemsPanel : CaptionPanel
{
	protected Scroll _scroll;
	protected List<DictionaryInfo.Item> _itemList;
	private HeroSpellPowerBarControl _bar;

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.PalaceWarrior_Dialog.EnergyOfHero;
		AddTopSpacing();
		_bar = AddChild<HeroSpellPowerBarControl>();
		AddSpacing();
		_scroll = AddChild(new Scroll());
		AddBottomSpacing();
		FillList();
		CoreBase.Game.ItemManager.ItemsChanged += ItemsChangedHandler;
		CoreBase.Server.Hero.HeroChanged += HeroChangedHandler;
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new SpacingControl(0, 20));
	}

	protected virtual void AddSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 20));
	}

	protected virtual void AddBetweenItemsSpacing()
	{
		_scroll.AddChild(new SpacingControl(0, 5));
	}

	protected List<DictionaryInfo.Item> GetSpellPowerItems()
	{
		return DataHelper.GetItemsOfType(ItemType.HeroSpellPower);
	}

	/// <summary>
	/// One row per energy item, in dictionary order.
	/// </summary>
	protected virtual void FillList()
	{
		_itemList = GetSpellPowerItems();
		_scroll.CleanChilds();
		foreach (var record in _itemList)
		{
			var item = IoCSetup.Resolve<Gamespace.ResourceItem>();
			item.SetItem(record);
			item.UseClick += ItemOnUseClick;
			_scroll.AddChild(item);
			AddBetweenItemsSpacing();
			item.LoadImage();
		}
	}

	protected void ItemOnUseClick(DictionaryInfo.Item item)
	{
		if (CoreBase.Game.User.CurrentCity.Hero.SpellPower >= DataHelper.GetHeroMaxSpellPower())
		{
			PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroFillEnergyAlertDialog>());
			return;
		}
		CoreBase.Server.Item.UseItem(CoreBase.Game.User.CurrentCityId, item.Id, 1);
	}

	private void ItemsChangedHandler(UpdateTypes type, List<int> ids)
	{
		foreach (var item in _scroll.GetChilds<Gamespace.ResourceItem>())
		{
			item.UpdateCount();
		}
	}

	private void HeroChangedHandler(Data.HeroData hero)
	{
		_bar.UpdateValues();
	}

	public override void Clean()
	{
		CoreBase.Game.ItemManager.ItemsChanged -= ItemsChangedHandler;
		CoreBase.Server.Hero.HeroChanged -= HeroChangedHandler;
		base.Clean();
	}
}
