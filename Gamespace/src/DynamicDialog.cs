/// <summary>
/// A panel shown over the one under it, which stays on screen.
/// </summary>
public abstract class DynamicDialog : DynamicPanel
{
	protected DynamicDialog(string prefabName = null)
		: base(string.IsNullOrEmpty(prefabName) ? "EmptyDialog" : prefabName)
	{
	}
}
