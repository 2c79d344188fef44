/*
 * Shows a shop panel of city skin boost items in a scroll, with the active skin pinned at the top
 * when the city has one. Using an item not bought with money sends a use request to the server,
 * and the list is refreshed once the server's wait for the command ends. CitySkinsScroll reuses
 * item controls for matching dictionary items and routes each item's use click back to the panel.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

public class CityBoostShopPanel : CaptionPanel
{
	private CitySkinsScroll _scroll;

	private ActiveSkinBoostItem _activeItem;

	protected override void CreateControls()
	{
		base.CreateControls();
		base.Caption = Language.Common.CitySkinCaption;
		DynamicControl dynamicControl = AddTopBorder();
		_scroll = new CitySkinsScroll(UseClickHandler);
		dynamicControl.AddChild(_scroll);
		AddBottomBorder(dynamicControl);
		FillList();
	}

	protected virtual DynamicControl AddTopBorder()
	{
		BackgroundControl obj = AddChild<BackgroundControl>(new BackgroundControl());
		obj.AddChild(new VBorderSpacingControl(16));
		return obj;
	}

	protected virtual void AddBottomBorder(DynamicControl bg)
	{
		bg.AddChild(new VBottomBorderSpacingControl(12));
	}

	private void FillList()
	{
		_scroll.UpdateItems();
	}

	private void UseClickHandler(BaseItem.UseItemData data)
	{
		// Only non-money uses send UseItem and set Result. For money uses, this handler sends
		// nothing itself but still waits for the next command to finish.
		if (!data.Money)
		{
			SoundManager.Instance.PlaySoundByName("apply_subject");
			CoreBase.Server.Item.UseItem(CoreBase.Game.User.CurrentCityId, data.Item.Id, data.Count);
			data.Result = true;
		}
		Server.BasePlugin.Waiting += WaitUseCommandHandler;
	}

	private void WaitUseCommandHandler(string message, CommandWaitingType command, int error)
	{
		// Start notifications are ignored so the handler stays subscribed until the command
		// finishes. Only End refreshes the list; other outcomes just unsubscribe.
		if (command == CommandWaitingType.Start)
		{
			return;
		}
		Server.BasePlugin.Waiting -= WaitUseCommandHandler;
		if (command == CommandWaitingType.End)
		{
			FillList();
		}
	}
}
internal class CitySkinsScroll : CachedScroll<BuyableBoostItem, DictionaryInfo.Item>
{
	private ActiveSkinBoostItem _activeItem;

	private ParameterHandler<BaseItem.UseItemData> _useClickHandler;

	public CitySkinsScroll(ParameterHandler<BaseItem.UseItemData> useClickHandler)
	{
		_useClickHandler = useClickHandler;
	}

	public void UpdateItems()
	{
		if (CoreBase.Game.User.CurrentCity.BoostSkin != null)
		{
			if (_activeItem != null)
			{
				_activeItem.UpdateData();
			}
			else
			{
				_activeItem = IoCSetup.Resolve<ActiveSkinBoostItem>();
				// Inserted at index 0 so the active skin sits before the buyable items.
				AddChild(_activeItem, 0);
			}
		}
		else if (_activeItem != null)
		{
			RemoveChild(_activeItem);
			_activeItem.Clean();
			_activeItem = null;
		}
		List<DictionaryInfo.Item> resourceItems = ResourcesHelper.GetResourceItems(ItemType.ItpCitySkinBoost, ResourcesHelper.CitySkinsComparison);
		UpdateItems(resourceItems);
	}

	protected override BuyableBoostItem FindItem(List<BuyableBoostItem> toDelete, DictionaryInfo.Item data)
	{
		// Matching is by reference, so a control is reused only for the same dictionary item
		// instance.
		return toDelete.Find((BuyableBoostItem item) => item.Item == data);
	}

	protected override void UpdateItem(BuyableBoostItem item, DictionaryInfo.Item data)
	{
		item.SetItem(data);
	}

	protected override BuyableBoostItem CreateItem(DictionaryInfo.Item data)
	{
		BuyableBoostItem obj = IoCSetup.Resolve<BuyableBoostItem>();
		obj.SetItem(data);
		obj.UseClick += _useClickHandler;
		return obj;
	}

	protected override void CleanItem(BuyableBoostItem item)
	{
		item.UseClick -= _useClickHandler;
		item.Clean();
	}
}
