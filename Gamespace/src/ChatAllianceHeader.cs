/*
 * Shows an alliance's tag and name through two properties that are filled once, when the header is
 * built.
 */
using Data;
using EZData;

/// <summary>
/// The alliance chat's header: the alliance's tag and name.
/// </summary>
public class ChatAllianceHeader : DynamicControl
{
	public ChatAllianceHeader(AllianceData alliance)
		: base("ChatPanel/ChatAllianceHeader")
	{
		// With a null alliance both properties keep their initial value, so nothing is filled in.
		if (alliance != null)
		{
			NameProperty.SetValue(alliance.Name);
			TagProperty.SetValue(alliance.Tag);
		}
	}

	private readonly Property<string> _privateNameProperty = new Property<string>();
	public Property<string> NameProperty { get { return _privateNameProperty; } }

	private readonly Property<string> _privateTagProperty = new Property<string>();
	public Property<string> TagProperty { get { return _privateTagProperty; } }
}
