using System.Collections.Generic;

/// <summary>
/// A row of the clan store's lists: the item as the item rows show it, with how many the clan's
/// store holds (substate 0) in place of the player's own count, kept up as the store changes.
/// </summary>
public class AllianceMarketItem : BaseItem
{
    private readonly int _substate;

    public AllianceMarketItem(int substate) : base("AlliancePanel/AllianceMarket/AllianceMarketItem")
    {
        this._substate = substate;
    }

    public override void Clean()
    {
        CoreBase.Game.AllianceManager.AllianceItemsChanged -= new ParameterHandler<List<int>>(this.AllianceItemsChangedHandler);
        base.Clean();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        CoreBase.Game.AllianceManager.AllianceItemsChanged += new ParameterHandler<List<int>>(this.AllianceItemsChangedHandler);
    }

    public override void UpdateData()
    {
        // The catalogue lists what the clan can procure, so its rows show no count.
        if (this._substate != 0 || this.Item == null)
        {
            this.Count = string.Empty;
            return;
        }
        Data.ItemData data;
        int count = CoreBase.Game.User.AllianceMarketItems.TryGetValue(this.Item.Id, out data) ? data.Count : 0;
        this.Count = string.Concat(Language.ClanStore_Dialog.InTheStore, " ", Helper.ConvertIntNumberToString(count));
    }

    private void AllianceItemsChangedHandler(List<int> list)
    {
        if (this.Item != null && list.Contains(this.Item.Id))
        {
            this.UpdateData();
        }
    }
}
