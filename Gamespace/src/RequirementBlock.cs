using System.Text;
using EZData;

/// <summary>
/// What a building or research still lacks before its next level: the buildings to raise first.
/// </summary>
public abstract class RequirementBlock : InfoBlock
{
	protected RequirementBlock(string prefab = "Blocks/Requirement") : base(prefab)
	{
	}

	public Property<string> RequirementsTextProperty { get { return _privateRequirementsTextProperty; } }
	public string RequirementsText { get { return RequirementsTextProperty.GetValue(); } set { RequirementsTextProperty.SetValue(value); } }
	private readonly Property<string> _privateRequirementsTextProperty = new Property<string>();

	public Property<string> RequirementsProperty { get { return _privateRequirementsProperty; } }
	public string Requirements { get { return RequirementsProperty.GetValue(); } set { RequirementsProperty.SetValue(value); } }
	private readonly Property<string> _privateRequirementsProperty = new Property<string>();

	/// <summary>
	/// One line a requirement: the building and the level it must reach.
	/// </summary>
	protected void FillRequirements(DictionaryInfo.Condition conditions)
	{
		var sb = new StringBuilder();
		foreach (var requirement in conditions.Requirements)
		{
			if (sb.Length > 0)
			{
				sb.Append('\n');
			}
			sb.AppendFormat("{0} {1} {2}", requirement.BuildingType, Language.Researches_Dialog.Level, requirement.Level);
		}
		Requirements = sb.ToString();
	}
}
