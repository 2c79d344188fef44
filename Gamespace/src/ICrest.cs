/// <summary>
/// Crest identified by a numeric id and an asset id.
/// </summary>
public interface ICrest
{
    int Id { get; }
    string AssetId { get; }
}
