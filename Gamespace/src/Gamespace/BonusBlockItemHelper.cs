namespace Gamespace
{
	/// <summary>
	/// The colours, signs and row height of the bonus rows of this game.
	/// </summary>
	public class BonusBlockItemHelper : IBonusBlockItemHelper
	{
		public string DefaultColor { get { return "ffffff"; } }
		public string ImproveColor { get { return "6fd44a"; } }
		public string ImproveColorWithoutProgressFirstPart { get { return "[6fd44a]"; } }
		public string ImproveColorWithoutProgressSecondPart { get { return "[-]"; } }
		public string PlusSign { get { return " + "; } }
		public string Distance { get { return "KM"; } }

		/// <summary>
		/// A row with a bar is taller than one without.
		/// </summary>
		public Point PreferableSize(BonusBlockItem control, Point preferableSize)
		{
			return new Point(preferableSize.X, control.IsScrollBar ? 80 : 50, 0);
		}
	}
}
