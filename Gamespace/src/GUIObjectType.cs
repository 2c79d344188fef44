/// <summary>
/// Kind of extra object drawn by a GUI element.
/// </summary>
public enum GUIObjectType
{
    None,
    Flag,   //Full flag with icon and frame
    FlagSimple  //Simple flag with icon
}
