/// <summary>
/// Adds a top border to a mail content layout.
/// </summary>
public interface IMailContentHelper
{
    void AddTopBorder(DynamicControl layout);
}
