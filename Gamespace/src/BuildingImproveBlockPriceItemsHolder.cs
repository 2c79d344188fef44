using System;
using System.Collections.Generic;
using System.Text;
using EZData;

/// <summary>
/// The items an improvement asks for, each with the number the user holds; a tap on an item that
/// is short opens where to get it.
/// </summary>
public class BuildingImproveBlockPriceItemsHolder : DynamicControl
{
	private readonly Dictionary<int, long> _prices = new Dictionary<int, long>();

	public event Action<int> OpenItem;

	public BuildingImproveBlockPriceItemsHolder() : base("Blocks/PriceItemsHolder")
	{
	}

	public Property<string> ItemsProperty { get { return _privateItemsProperty; } }
	public string Items { get { return ItemsProperty.GetValue(); } set { ItemsProperty.SetValue(value); } }
	private readonly Property<string> _privateItemsProperty = new Property<string>();

	public void SetPrices(Dictionary<int, long> prices)
	{
		_prices.Clear();
		var sb = new StringBuilder();
		foreach (var price in prices)
		{
			_prices[price.Key] = price.Value;
			if (sb.Length > 0)
			{
				sb.Append(", ");
			}
			sb.AppendFormat("#{0} {1}/{2}", price.Key, GetCount(price.Key), price.Value);
		}
		Items = sb.ToString();
	}

	/// <summary>
	/// A tap on the item with this id: only an item that is short opens anything.
	/// </summary>
	public void ItemClick(int itemId)
	{
		long needed;
		if (!_prices.TryGetValue(itemId, out needed) || GetCount(itemId) >= needed)
		{
			return;
		}

		if (OpenItem != null)
		{
			OpenItem(itemId);
		}
	}

	private static long GetCount(int itemId)
	{
		Data.ItemData item;
		return CoreBase.Game.User.Items.TryGetValue(itemId, out item) ? item.Count : 0;
	}
}
