using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>
/// The row at the top of the city skin shop: the skin boost running on the current city.
/// </summary>
public class ActiveSkinBoostItem : ActiveBoostItem
{
    public ActiveSkinBoostItem()
        : base(CurrentSkinType(), "ActiveSkinBoostItem")
    {
    }

    private static BoostType CurrentSkinType()
    {
        var boost = CoreBase.Game.User.CurrentCity.BoostSkin;
        return boost == null ? BoostType.CitySkinConstructSpeed : boost.Type;
    }

    /// <summary>
    /// Reads the current city's skin boost; without one the row stops refreshing and waits for the
    /// shop to remove it.
    /// </summary>
    public override void UpdateData()
    {
        if (CoreBase.Game.User == null)
        {
            return;
        }
        BoostData boostData = CoreBase.Game.User.CurrentCity.BoostSkin;
        if (boostData == null)
        {
            _isActive = false;
            return;
        }
        _isActive = true;

        Description = GetLocalizedActiveBoostDescription(boostData);
        TimeSeconds = boostData.RemainingTime;
        Progress = boostData.TotalTime != 0 ? 1 - (boostData.RemainingTime / boostData.TotalTime) : 0;

        DictionaryInfo.Item itemData;
        if (CoreBase.Game.Dictionary.Items.TryGetValue(boostData.BoostItemId, out itemData))
        {
            SetImage(IconTextureProperty, itemData.IconURL);
        }
    }
}
