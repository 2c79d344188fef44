/*
 * The constructor fixes the class and looks up its name and description in language tables indexed
 * by the class's enum value. Progress is left empty for the class list to fill in. OnClick raises
 * Clicked with the stored class, and the list forwards it.
 */
using EZData;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// A research class in the class list: its name, description and the levels learned in it.
/// </summary>
public class ResearchClassListItem : DynamicControl
{
	public event ParameterHandler<ResearchClass> Clicked;

	public ResearchClassListItem(ResearchClass researchClass) : base("Research/ResearchClassListItem")
	{
		Class = researchClass;
		// The enum value serves as an index, so both tables need an entry at every class's
		// position.
		Name = Language.Researches_Dialog.ResearchClassName[(int)researchClass];
		Description = Language.Researches_Dialog.ResearchClassDescription[(int)researchClass];
	}

	public ResearchClass Class { get; private set; }

	public Property<string> NameProperty { get { return _privateNameProperty; } }
	public string Name { get { return NameProperty.GetValue(); } set { NameProperty.SetValue(value); } }
	private readonly Property<string> _privateNameProperty = new Property<string>();

	public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
	public string Description { get { return DescriptionProperty.GetValue(); } set { DescriptionProperty.SetValue(value); } }
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	public Property<string> ProgressProperty { get { return _privateProgressProperty; } }
	public string Progress { get { return ProgressProperty.GetValue(); } set { ProgressProperty.SetValue(value); } }
	private readonly Property<string> _privateProgressProperty = new Property<string>();

	public void OnClick()
	{
		// With no subscriber the tap does nothing.
		if (Clicked != null)
		{
			Clicked(Class);
		}
	}
}
