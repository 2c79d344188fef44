/// <summary>
/// A boost shop row: a boost item that the user uses from the shop or is sent to buy.
/// </summary>
public class BuyableBoostItem : BuyableItem
{
    public BuyableBoostItem()
        : base("BuyableBoostItem")
    {
    }
}
