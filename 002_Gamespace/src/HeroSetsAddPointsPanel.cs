using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items that add points for opening the hero's set slots, with the points bar above them.
/// </summary>
public class HeroSetsAddPointsPanel : CaptionPanel
{
	private Scroll _scroll;
	private HeroPointsForSetBarControl _bar;

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.SetHero.SavingPoints;
		AddTopSpacing();
		_bar = AddChild<HeroPointsForSetBarControl>();
		AddSmallSpacing();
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

	protected virtual void AddSmallSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 20));
	}

	protected virtual void AddScrollSpacing()
	{
		_scroll.AddChild(new SpacingControl(0, 5));
	}

	private void FillList()
	{
		_scroll.CleanChilds();
		foreach (var record in DataHelper.GetItemsOfType(ItemType.HeroSetPoints))
		{
			var item = IoCSetup.Resolve<Gamespace.ResourceItem>();
			item.SetItem(record);
			item.UseClick += ItemOnUseClick;
			_scroll.AddChild(item);
			AddScrollSpacing();
			item.LoadImage();
		}
	}

	private void ItemOnUseClick(DictionaryInfo.Item item)
	{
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
