public class XArmors
{
}
