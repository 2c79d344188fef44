/// <summary>
/// Material classes from Simple to Legendary, after Undefined at zero.
/// </summary>
public enum MaterialClassType
{
    Undefined,
    Simple,
    Usual,
    Unusual,
    Magic,
    Epic,
    Legendary
}
