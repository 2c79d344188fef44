using System.Collections.Generic;
using Data;

/// <summary>
/// Keeps the user's items as the server reports them and tells which kinds changed.
/// </summary>
public class ItemManager : BaseManager
{
	public event Parameter2Handler<UpdateTypes, List<int>> ItemsChanged;

	public ItemManager()
	{
		CoreBase.Server.Item.ItemsChanged += ItemsChangedHandler;
	}

	private void ItemsChangedHandler(UpdateTypes type, ItemEventData data)
	{
		var ids = new List<int>();
		foreach (ItemData item in data.List)
		{
			if (type == UpdateTypes.Remove || item.Count <= 0)
			{
				User.Items.Remove(item.Id);
			}
			else
			{
				User.Items[item.Id] = item;
			}
			ids.Add(item.Id);
		}
		if (ItemsChanged != null)
		{
			ItemsChanged(type, ids);
		}
	}
}
