/*
 * Builds a vertical column on the given prefab: a top control (the hero's experience bar by
 * default), then one HeroInventorySlot per entry of Slots, each followed by a gap of 10, and a gap
 * of 20 at the end.
 */
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The hero's equipment slots, one row per kind of equipment.
/// </summary>
public class HeroInventoryPanelContent : DynamicControl
{
	/// <summary>
	/// The order of this array is the order of the rows on screen.
	/// </summary>
	private static readonly ProtectionType[] Slots =
	{
		ProtectionType.Weapon, ProtectionType.Helmet, ProtectionType.Armor, ProtectionType.Boots, ProtectionType.Decoration
	};

	public HeroInventoryPanelContent(string prefabName)
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		_layoutType = LayoutType.Vertical;
		base.CreateControls();
		AddTopControl();
		foreach (var slot in Slots)
		{
			AddChild(new HeroInventorySlot(slot));
			AddBetweenItemsSpacing();
		}
		AddBottomSpacing();
	}

	protected virtual void AddTopControl()
	{
		AddChild<HeroExpBarControl>();
	}

	protected virtual void AddBetweenItemsSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 20));
	}
}
