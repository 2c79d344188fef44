/// <summary>
/// Game screen locations; LoadScreen is pinned to 100, apart from the map locations numbered 1 to
/// 4.
/// </summary>
public enum GUILocationType
{
    Undefined = 0,
    LoadScreen = 100,

    City = 1,
    World = 2,
    Kingdoms = 3,
    AllianceCity = 4
}
