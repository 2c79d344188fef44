/// <summary>
/// Returns a coordinate format string, as a link unless told otherwise.
/// </summary>
public interface IWorldLocationDescriptionBlockHelper
{
    string GetCoordFormat(bool isLink = true);
}
