/// <summary>
/// Text helpers called on strings.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// string.Format on the text as format: "Spent {0}".FormatEx("wood") gives "Spent wood".
    /// </summary>
    public static string FormatEx(this string format, params object[] args)
    {
        return string.Format(format, args);
    }
}
