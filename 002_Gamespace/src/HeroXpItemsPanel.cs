using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items that give the hero experience, with the hero's experience bar above them. Using an
/// item at the last level opens the max-level alert instead.
/// </summary>
public class HeroXpItemsPanel : CaptionPanel
{
	protected Scroll _scroll;
	protected List<DictionaryInfo.Item> _itemList;
	protected DictionaryInfo.Item _suitableItem;
	private HeroExpBarControl _bar;

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.PalaceWarrior_BuyHeroExperience_Screen.Win_Name;
		AddTopSpacing();
		_bar = AddChild<HeroExpBarControl>();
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

	protected List<DictionaryInfo.Item> GetXpItems()
	{
		return DataHelper.GetItemsOfType(ItemType.HeroXp);
	}

	/// <summary>
	/// One row per experience item, in dictionary order.
	/// </summary>
	protected virtual void FillList()
	{
		_itemList = GetXpItems();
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
		var hero = CoreBase.Game.User.CurrentCity.Hero;
		if (hero.Level >= CoreBase.Game.Dictionary.HeroLevels.Count)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<HeroAddExpAlertDialog>());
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
		FillList();
	}

	public override void Clean()
	{
		CoreBase.Game.ItemManager.ItemsChanged -= ItemsChangedHandler;
		CoreBase.Server.Hero.HeroChanged -= HeroChangedHandler;
		base.Clean();
	}
}
