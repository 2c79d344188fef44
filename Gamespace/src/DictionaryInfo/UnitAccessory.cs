/*
 * Two explicit values: Undefined at 0, which is also the default, and User at 1.
 */
namespace DictionaryInfo
{
    public enum UnitAccessory
    {
        Undefined = 0,
        User = 1
    }
}
