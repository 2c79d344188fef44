/// <summary>
/// The sprite names of the tab button icons.
/// </summary>
public static class TabButtonIcons
{
	/// <summary>
	/// These are const, so their values are copied into each assembly that uses them when it is
	/// built; after a change here, those assemblies need rebuilding too.
	/// </summary>
	public const string Treasure = "tab_icon_treasure";
	public const string Resources = "tab_icon_resources";
	public const string SpeedUp = "tab_icon_speedup";
	public const string Bonus = "tab_icon_bonus";
	public const string Army = "tab_icon_army";
	public const string Military = "tab_icon_military";
	public const string AllianceCityGrace = "tab_icon_alliance_city_grace";
	public const string AllianceCityPower = "tab_icon_alliance_city_power";
}
