/// <summary>
/// The list component of the list prefabs: the way its items run.
/// </summary>
public class UIListBox
{
	public enum ListDirection
	{
		TopToBottom,
		BottomToTop
	}
}
