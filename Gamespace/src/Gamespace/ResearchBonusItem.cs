namespace Gamespace
{
	/// <summary>
	/// A bonus row of a research page in this game, with its gains in the helper's improve colour.
	/// </summary>
	public class ResearchBonusItem : global::ResearchBonusItem
	{
		public ResearchBonusItem(DictionaryInfo.Research research, int level, ResearchBonusType bonusType) : base(research, level, bonusType)
		{
		}

		protected override string GetPlusSign()
		{
			return "+";
		}

		protected override string GetPlusColor()
		{
			return _helper.ImproveColor;
		}
	}
}
