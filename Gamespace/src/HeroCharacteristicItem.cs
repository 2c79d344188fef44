/*
 * A single row on the "Hero/HeroCharacteristicItem" prefab: the constructor writes the given name
 * and value into EZData properties that the view binds to. HeroCharacteristicsContent builds one
 * of these for each learnt skill, with a value such as "3/10".
 */
using EZData;

/// <summary>
/// A row naming one of the hero's characteristics and its value.
/// </summary>
public class HeroCharacteristicItem : DynamicControl
{
	public HeroCharacteristicItem(string name, string value)
		: base("Hero/HeroCharacteristicItem")
	{
		Name = name;
		Value = value;
	}

	private readonly Property<string> _privateNameProperty = new Property<string>();
	public Property<string> NameProperty { get { return _privateNameProperty; } }
	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	private readonly Property<string> _privateValueProperty = new Property<string>();
	public Property<string> ValueProperty { get { return _privateValueProperty; } }
	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}
}
