/*
 * A craft selection's material class, icon URL, and enabled and present flags.
 */
using Braredex.Vikings.Server.API.Dictionary;

public interface ICraftSelected
{
    MaterialClassType ClassType { get; }
    string IconUrl { get; }
    bool Enabled { get; }
    bool Present { get; }
}
