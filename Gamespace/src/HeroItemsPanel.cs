/*
 * A caption panel that stacks gaps, a bar, a scroll of ResourceItem rows and a bottom gap;
 * subclasses supply the bar, the items, the full check and the alert. Once built, it subscribes to
 * item changes, which refresh each row's held count, and to hero changes, which call UpdateBar.
 * Clean must run to drop both subscriptions.
 */
using System.Collections.Generic;

/// <summary>
/// Items that the hero is given from, listed under the bar they fill. Using one while the bar is
/// full opens the panel's alert instead.
/// </summary>
public abstract class HeroItemsPanel : CaptionPanel
{
	protected Scroll _scroll;
	protected List<DictionaryInfo.Item> _itemList;

	protected override void CreateControls()
	{
		base.CreateControls();
		AddTopSpacing();
		AddBar();
		AddSpacing();
		_scroll = AddChild(new Scroll());
		AddBottomSpacing();
		FillList();
		CoreBase.Game.ItemManager.ItemsChanged += ItemsChangedHandler;
		CoreBase.Server.Hero.HeroChanged += HeroChangedHandler;
	}

	protected abstract void AddBar();

	protected abstract List<DictionaryInfo.Item> GetItems();

	protected abstract bool IsBarFull();

	protected abstract void OpenFullAlert();

	protected abstract void UpdateBar();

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

	/// <summary>
	/// One row per item, in dictionary order.
	/// </summary>
	protected virtual void FillList()
	{
		_itemList = GetItems();
		_scroll.CleanChilds();
		foreach (var record in _itemList)
		{
			var item = IoCSetup.Resolve<Gamespace.ResourceItem>();
			item.SetItem(record);
			item.UseClick += ItemOnUseClick;
			_scroll.AddChild(item);
			AddBetweenItemsSpacing();
			// Called last; LoadImage loads nothing while the row has no instance yet.
			item.LoadImage();
		}
	}

	protected void ItemOnUseClick(DictionaryInfo.Item item)
	{
		// A full bar stops the use and shows the subclass's alert instead; otherwise exactly one
		// item is spent for the current city.
		if (IsBarFull())
		{
			OpenFullAlert();
			return;
		}
		CoreBase.Server.Item.UseItem(CoreBase.Game.User.CurrentCityId, item.Id, 1);
	}

	private void ItemsChangedHandler(UpdateTypes type, List<int> ids)
	{
		// Only the counts are refreshed, whatever the change type and ids; the set of rows stays
		// as FillList built it.
		foreach (var item in _scroll.GetChilds<Gamespace.ResourceItem>())
		{
			item.UpdateCount();
		}
	}

	private void HeroChangedHandler(Data.HeroData hero)
	{
		UpdateBar();
	}

	public override void Clean()
	{
		// Undoes the two subscriptions made in CreateControls before the base cleanup runs.
		CoreBase.Game.ItemManager.ItemsChanged -= ItemsChangedHandler;
		CoreBase.Server.Hero.HeroChanged -= HeroChangedHandler;
		base.Clean();
	}
}
