using System;
using System.Collections.Generic;
using System.Text;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The resource prices of an improvement, each marked when the stock falls short; a tap on them
/// asks for the resources that are missing.
/// </summary>
public class ImproveBlockPriceHolder : DynamicControl
{
	public event Action OpenResource;

	public ImproveBlockPriceHolder() : base("Blocks/PriceHolder")
	{
	}

	public Property<string> PricesProperty { get { return _privatePricesProperty; } }
	public string Prices { get { return PricesProperty.GetValue(); } set { PricesProperty.SetValue(value); } }
	private readonly Property<string> _privatePricesProperty = new Property<string>();

	public Property<bool> EnoughProperty { get { return _privateEnoughProperty; } }
	public bool Enough { get { return EnoughProperty.GetValue(); } set { EnoughProperty.SetValue(value); } }
	private readonly Property<bool> _privateEnoughProperty = new Property<bool>();

	/// <summary>
	/// The five resource prices, the stock they are held against (the current city's when null)
	/// and the prices before a discount (0 where there is none).
	/// </summary>
	public void SetPrices(long food, long wood, long iron, long stone, long silver, Dictionary<ResourceType, double> stock,
		long oldFood, long oldWood, long oldIron, long oldStone, long oldSilver)
	{
		if (stock == null)
		{
			stock = new Dictionary<ResourceType, double>();
			var city = CoreBase.Game.User.CurrentCity;
			if (city != null)
			{
				foreach (var resource in city.Resources)
				{
					stock[resource.Key] = resource.Value.Value;
				}
			}
		}

		var sb = new StringBuilder();
		bool enough = true;
		enough &= Append(sb, ResourceType.Food, food, oldFood, stock);
		enough &= Append(sb, ResourceType.Wood, wood, oldWood, stock);
		enough &= Append(sb, ResourceType.Iron, iron, oldIron, stock);
		enough &= Append(sb, ResourceType.Stone, stone, oldStone, stock);
		enough &= Append(sb, ResourceType.Silver, silver, oldSilver, stock);

		Prices = sb.ToString();
		Enough = enough;
	}

	public void ResourceClick()
	{
		if (OpenResource != null)
		{
			OpenResource();
		}
	}

	private static bool Append(StringBuilder sb, ResourceType type, long price, long oldPrice, Dictionary<ResourceType, double> stock)
	{
		if (price <= 0)
		{
			return true;
		}

		double have;
		stock.TryGetValue(type, out have);
		bool enough = have >= price;

		if (sb.Length > 0)
		{
			sb.Append(", ");
		}
		sb.Append(type).Append(' ');
		if (oldPrice > price)
		{
			sb.Append("[s]").Append(Helper.FormatNumberWithSeparator(oldPrice)).Append("[/s] ");
		}
		sb.Append(enough ? "" : "[ff0000]").Append(Helper.FormatNumberWithSeparator(price)).Append(enough ? "" : "[-]");

		return enough;
	}
}
