/*
 * Command callbacks that take no argument, one argument or two arguments, all passed as untyped
 * objects.
 */
namespace EZData
{
    public delegate void Command();

    public delegate void Command1(object arg);

    public delegate void Command2(object arg1, object arg2);
}
