/// <summary>
/// Computes the preferred size of an army base block as a Point.
/// </summary>
public interface IArmyBaseBlockHelper
{
    Point GetPreferableSize(ArmyBaseBlock block);
}
