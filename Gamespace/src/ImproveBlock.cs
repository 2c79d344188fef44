/*
 * Base for the next-level block of a building or research: it holds the bindable texts, prices and
 * flags a prefab shows, plays the click sound for both start buttons, and formats each resource
 * price against the current city's stock. Subclasses are left to fill the properties; the clicks
 * are virtual, so an override calls base to keep the sound. CreateControls makes sure an improve
 * button object exists, so an advisor always has something to point at.
 */
using EZData;
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// Cost, time and the two start buttons (for resources, for gold) of the next level of a building
/// or a research.
/// </summary>
public abstract class ImproveBlock : InfoBlock
{
	protected ImproveBlock(string prefab) : base(prefab)
	{
	}

	/// <summary>
	/// Each property pair below wraps an EZData Property&lt;T&gt; whose value the prefab's bindings
	/// read; setting the plain property changes the bound value.
	/// </summary>
	public Property<bool> CanImproveProperty { get { return _privateCanImproveProperty; } }
	public bool CanImprove { get { return CanImproveProperty.GetValue(); } set { CanImproveProperty.SetValue(value); } }
	private readonly Property<bool> _privateCanImproveProperty = new Property<bool>();

	public Property<string> ImproveTextProperty { get { return _privateImproveTextProperty; } }
	public string ImproveText { get { return ImproveTextProperty.GetValue(); } set { ImproveTextProperty.SetValue(value); } }
	private readonly Property<string> _privateImproveTextProperty = new Property<string>();

	public Property<string> ImproveTimeProperty { get { return _privateImproveTimeProperty; } }
	public string ImproveTime { get { return ImproveTimeProperty.GetValue(); } set { ImproveTimeProperty.SetValue(value); } }
	private readonly Property<string> _privateImproveTimeProperty = new Property<string>();

	public Property<string> LeftTextProperty { get { return _privateLeftTextProperty; } }
	public string LeftText { get { return LeftTextProperty.GetValue(); } set { LeftTextProperty.SetValue(value); } }
	private readonly Property<string> _privateLeftTextProperty = new Property<string>();

	public Property<string> RightTextProperty { get { return _privateRightTextProperty; } }
	public string RightText { get { return RightTextProperty.GetValue(); } set { RightTextProperty.SetValue(value); } }
	private readonly Property<string> _privateRightTextProperty = new Property<string>();

	public Property<string> ImproveButtonTextProperty { get { return _privateImproveButtonTextProperty; } }
	public string ImproveButtonText { get { return ImproveButtonTextProperty.GetValue(); } set { ImproveButtonTextProperty.SetValue(value); } }
	private readonly Property<string> _privateImproveButtonTextProperty = new Property<string>();

	public Property<string> DonateImproveButtonTextProperty { get { return _privateDonateImproveButtonTextProperty; } }
	public string DonateImproveButtonText { get { return DonateImproveButtonTextProperty.GetValue(); } set { DonateImproveButtonTextProperty.SetValue(value); } }
	private readonly Property<string> _privateDonateImproveButtonTextProperty = new Property<string>();

	/// <summary>
	/// The gold price is held as text like the resource prices, so the caller formats it before
	/// setting it.
	/// </summary>
	public Property<string> DonatePriceProperty { get { return _privateDonatePriceProperty; } }
	public string DonatePrice { get { return DonatePriceProperty.GetValue(); } set { DonatePriceProperty.SetValue(value); } }
	private readonly Property<string> _privateDonatePriceProperty = new Property<string>();

	/// <summary>
	/// The resource prices take finished strings; GetPriceValue produces text of this kind: empty,
	/// a plain number, or a red number.
	/// </summary>
	public Property<string> FoodPriceProperty { get { return _privateFoodPriceProperty; } }
	public string FoodPrice { get { return FoodPriceProperty.GetValue(); } set { FoodPriceProperty.SetValue(value); } }
	private readonly Property<string> _privateFoodPriceProperty = new Property<string>();

	public Property<string> WoodPriceProperty { get { return _privateWoodPriceProperty; } }
	public string WoodPrice { get { return WoodPriceProperty.GetValue(); } set { WoodPriceProperty.SetValue(value); } }
	private readonly Property<string> _privateWoodPriceProperty = new Property<string>();

	public Property<string> MetalPriceProperty { get { return _privateMetalPriceProperty; } }
	public string MetalPrice { get { return MetalPriceProperty.GetValue(); } set { MetalPriceProperty.SetValue(value); } }
	private readonly Property<string> _privateMetalPriceProperty = new Property<string>();

	public Property<string> StonePriceProperty { get { return _privateStonePriceProperty; } }
	public string StonePrice { get { return StonePriceProperty.GetValue(); } set { StonePriceProperty.SetValue(value); } }
	private readonly Property<string> _privateStonePriceProperty = new Property<string>();

	public Property<string> SilverPriceProperty { get { return _privateSilverPriceProperty; } }
	public string SilverPrice { get { return SilverPriceProperty.GetValue(); } set { SilverPriceProperty.SetValue(value); } }
	private readonly Property<string> _privateSilverPriceProperty = new Property<string>();

	/// <summary>
	/// Plays only the click sound; an override that starts the improvement calls base to keep it.
	/// </summary>
	public virtual void ImproveClick()
	{
		SoundManager.Instance.PlaySoundByName("click_base");
	}

	public virtual void DonateImproveClick()
	{
		SoundManager.Instance.PlaySoundByName("click_base");
	}

	/// <summary>
	/// The price as shown: empty when nothing is asked, red when the current city holds less.
	/// </summary>
	protected string GetPriceValue(ResourceType type, long value)
	{
		// A zero or negative price gives an empty string, so the price slot shows nothing.
		if (value <= 0)
		{
			return string.Empty;
		}

		var text = Helper.FormatNumberWithSeparator(value);
		var city = CoreBase.Game.User.CurrentCity;
		Data.CityResourceData resource;
		// A missing city, or a city without that resource, counts as short; holding exactly the
		// price counts as enough.
		if (city != null && city.Resources.TryGetValue(type, out resource) && resource.Value >= value)
		{
			return text;
		}

		// The number is wrapped in NGUI colour markup: with 500 held and 800 asked, the text is
		// the formatted 800 in red.
		return "[ff0000]" + text + "[-]";
	}

	/// <summary>
	/// The start-for-resources button of the prefab, that an advisor points at.
	/// </summary>
	public GameObject ImproveButtonGameObject { get; private set; }

	protected override void CreateControls()
	{
		base.CreateControls();

		// When the prefab has no child by that name, an empty widget is made under the block, so
		// ImproveButtonGameObject is never null after build.
		Transform button = Find("ImproveButton");
		if (button == null)
		{
			button = new GameObject("ImproveButton").transform;
			button.SetParent(Instance.transform);
			button.gameObject.AddComponent<UIWidget>();
		}
		ImproveButtonGameObject = button.gameObject;
	}
}
