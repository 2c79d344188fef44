/// <summary>
/// Builds count text from a last count and a maximum count.
/// </summary>
public interface IWorldSendBlockHelper
{
    string GetCountText(int lastCount, int maxCount);
}
