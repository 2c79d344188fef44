/// <summary>
/// Level placement: right, left or middle.
/// </summary>
public enum LevelDirection
{
    right,
    left,
    middle,
}
