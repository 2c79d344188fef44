/*
 * Boost shop layout borders, and creation of a buyable item from dictionary item data.
 */
using Braredex.Vikings.Server.API.Dictionary;
public interface IBoostShopPanelContentHelper
{
    void AddTopBorder(DynamicControl layout);
    void AddBottomBorder(DynamicControl layout);

    BuyableItem CreateBuyableItem(DictionaryInfo.Item itemData);
}
