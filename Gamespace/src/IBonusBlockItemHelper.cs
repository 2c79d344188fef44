/*
 * Color strings, plus sign and distance text for bonus block items, and a preferred size derived
 * from a given one.
 */
using Braredex.Vikings.Server.API.Dictionary;

public interface IBonusBlockItemHelper
{
    string DefaultColor { get; }
    string ImproveColor { get; }
    string ImproveColorWithoutProgressFirstPart { get; }
    string ImproveColorWithoutProgressSecondPart { get; }
    string PlusSign { get; }
    string Distance { get; }

    Point PreferableSize(BonusBlockItem control, Point preferableSize);
}
