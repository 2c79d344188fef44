using System.Collections.Generic;

/// <summary>
/// A scroll with one item for each datum that keeps the items it has: on each update an item that
/// matches a datum is updated, one is built for a datum with none, and items left over are
/// removed. The items then stand in the order of the data, after the scroll's other children.
/// </summary>
public abstract class CachedScroll<TItem, TData> : Scroll where TItem : DynamicControl
{
	protected CachedScroll(string prefabName = null)
		: base(prefabName)
	{
	}

	protected abstract TItem FindItem(List<TItem> toDelete, TData data);

	protected abstract void UpdateItem(TItem item, TData data);

	protected abstract TItem CreateItem(TData data);

	protected abstract void CleanItem(TItem item);

	protected void UpdateItems(List<TData> data)
	{
		LockUpdate(true);
		List<TItem> toDelete = GetChilds<TItem>();
		var items = new List<TItem>();
		foreach (TData datum in data)
		{
			TItem item = FindItem(toDelete, datum);
			if (item != null)
			{
				toDelete.Remove(item);
				UpdateItem(item, datum);
			}
			else
			{
				item = CreateItem(datum);
				AddChild(item);
			}
			items.Add(item);
		}
		foreach (TItem item in toDelete)
		{
			RemoveChild(item);
			CleanItem(item);
		}
		int first = ChildCount - items.Count;
		for (int i = 0; i < items.Count; i++)
		{
			SetChildIndex(items[i], first + i);
		}
		LockUpdate(false);
		Update();
	}
}
