/// <summary>
/// How a bonus row shows its value.
/// </summary>
public enum BonusValueType
{
	None,
	General,
	Number,
	Percentage,
	Km,
	Text
}
