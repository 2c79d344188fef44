public class XBattleOfClans
{
}
