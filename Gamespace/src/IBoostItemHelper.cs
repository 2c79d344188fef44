/// <summary>
/// Formats an item count as display text.
/// </summary>
public interface IBoostItemHelper
{
    string GetItemCount(int itemCount);
}
