/// <summary>
/// A row of the item shop. An item the user holds is used; one not held asks the validator about
/// buying and using it, and the click goes on as a money click, which grants nothing by itself.
/// </summary>
public class ShopItem : BaseItem
{
    public ShopItem()
        : base("ShopItem")
    {
    }

    public override void UseButtonClick()
    {
        var item = Item;
        if (item == null || OwnedCount > 0 || ActionValidator == null)
        {
            base.UseButtonClick();
            return;
        }
        ActionValidator.ValidateBuyAndUse(item, allowed =>
        {
            if (allowed)
            {
                RaiseUseClick(new UseItemData { Item = item, Count = 1, Money = true });
            }
        });
    }
}
