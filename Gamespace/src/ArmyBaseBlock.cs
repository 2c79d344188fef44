/// <summary>
/// A block of the army base screen, sized by IArmyBaseBlockHelper.
/// </summary>
public class ArmyBaseBlock
{
}
