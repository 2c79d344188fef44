/*
 * Holds the values a page head shows, each as an EZData Property that the prefab's bindings read
 * and write. Each Property is paired with a plain getter and setter that go through GetValue and
 * SetValue, so code that sets the plain property also updates the binding. Subclasses choose the
 * prefab and say whether the page belongs to a research.
 */
using EZData;
using UnityEngine;

/// <summary>
/// The head of a building or research page: its image, name, description and a line under them
/// (the level).
/// </summary>
public abstract class DescriptionBlock : InfoBlock
{
	/// <summary>
	/// A null or empty prefab falls back to "Blocks/Description", so subclasses may pass null to
	/// get the standard head.
	/// </summary>
	protected DescriptionBlock(string prefab, bool isResearch) : base(string.IsNullOrEmpty(prefab) ? "Blocks/Description" : prefab)
	{
		// Set through the property, not the field, so the value goes into the Property that the
		// bindings read.
		IsResearch = isResearch;
	}

	/// <summary>
	/// Each block below follows one pattern: a readonly field holds the Property, the ...Property
	/// getter exposes it for binding, and the plain property reads and writes through it.
	/// </summary>
	public Property<string> NameProperty { get { return _privateNameProperty; } }
	public string Name { get { return NameProperty.GetValue(); } set { NameProperty.SetValue(value); } }
	private readonly Property<string> _privateNameProperty = new Property<string>();

	public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
	public string Description { get { return DescriptionProperty.GetValue(); } set { DescriptionProperty.SetValue(value); } }
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	public Property<string> AdditionalInfoProperty { get { return _privateAdditionalInfoProperty; } }
	public string AdditionalInfo { get { return AdditionalInfoProperty.GetValue(); } set { AdditionalInfoProperty.SetValue(value); } }
	private readonly Property<string> _privateAdditionalInfoProperty = new Property<string>();

	public Property<bool> AdditionalInfoVisibilityProperty { get { return _privateAdditionalInfoVisibilityProperty; } }
	public bool AdditionalInfoVisibility { get { return AdditionalInfoVisibilityProperty.GetValue(); } set { AdditionalInfoVisibilityProperty.SetValue(value); } }
	private readonly Property<bool> _privateAdditionalInfoVisibilityProperty = new Property<bool>();

	public Property<bool> IsLockProperty { get { return _privateIsLockProperty; } }
	public bool IsLock { get { return IsLockProperty.GetValue(); } set { IsLockProperty.SetValue(value); } }
	private readonly Property<bool> _privateIsLockProperty = new Property<bool>();

	public Property<bool> IsResearchProperty { get { return _privateIsResearchProperty; } }
	public bool IsResearch { get { return IsResearchProperty.GetValue(); } set { IsResearchProperty.SetValue(value); } }
	private readonly Property<bool> _privateIsResearchProperty = new Property<bool>();

	/// <summary>
	/// No plain wrapper exists for the image; callers set the texture on the Property itself.
	/// </summary>
	public Property<Texture2D> BuildingImageProperty { get { return _privateBuildingImageProperty; } }
	private readonly Property<Texture2D> _privateBuildingImageProperty = new Property<Texture2D>();
}
