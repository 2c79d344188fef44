namespace Gamespace
{
	/// <summary>
	/// The research page's head in this game: the level line reads "Level: current/max".
	/// </summary>
	public class ResearchDescriptionBlock : global::ResearchDescriptionBlock
	{
		public ResearchDescriptionBlock(bool isResearch) : base(isResearch)
		{
		}

		protected override string GetAdditionalInfoString(int currentLevel, int maxLevel)
		{
			return string.Format("{0}: {1}/{2}", Language.Researches_Dialog.Level, currentLevel, maxLevel);
		}
	}
}
