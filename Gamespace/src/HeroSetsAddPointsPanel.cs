using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The items that add points for opening the hero's set slots, with the points bar above them.
/// </summary>
public class HeroSetsAddPointsPanel : HeroItemsPanel
{
	private HeroPointsForSetBarControl _bar;

	protected override void CreateControls()
	{
		base.CreateControls();
		Caption = Language.SetHero.SavingPoints;
	}

	protected override void AddBar()
	{
		_bar = AddChild<HeroPointsForSetBarControl>();
	}

	protected sealed override void AddSpacing()
	{
		AddSmallSpacing();
	}

	protected virtual void AddSmallSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}

	protected sealed override void AddBetweenItemsSpacing()
	{
		AddScrollSpacing();
	}

	protected virtual void AddScrollSpacing()
	{
		_scroll.AddChild(new SpacingControl(0, 5));
	}

	protected override List<DictionaryInfo.Item> GetItems()
	{
		return DataHelper.GetItemsOfType(ItemType.HeroSetPoints);
	}

	/// <summary>
	/// Set points have no upper bound, so an item is always used.
	/// </summary>
	protected override bool IsBarFull()
	{
		return false;
	}

	protected override void OpenFullAlert()
	{
	}

	protected override void UpdateBar()
	{
		_bar.UpdateValues();
	}
}
