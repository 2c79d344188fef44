/// <summary>
/// A background frame whose children stand one under another inside it.
/// </summary>
public class BackgroundControl : VerticalDynamicContent
{
	public BackgroundControl()
		: base("Background")
	{
	}
}
