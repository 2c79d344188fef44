/// <summary>
/// The competition's bonus to the time of work, shown beside an improve block's time while a
/// competition gives one; a tap on it explains the bonus in a hint.
/// </summary>
public static class CompetitionBonusTime
{
	public static bool Enabled { get; set; }

	public static HintControl.Target Register(HintControl hint, DynamicControl control, EmptyHandler click, EmptyHandler closed)
	{
		return hint.AddTarget(control, null, () =>
		{
			if (Enabled && click != null)
			{
				click();
			}
		}, closed);
	}
}
