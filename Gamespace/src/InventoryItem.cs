/// <summary>
/// A row of the inventory: an item the user holds, with its count and use button.
/// </summary>
public class InventoryItem : BaseItem
{
    public InventoryItem()
        : base("InventoryItem")
    {
    }
}
