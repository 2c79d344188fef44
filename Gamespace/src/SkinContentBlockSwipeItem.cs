using EZData;
using UnityEngine;

/// <summary>
/// One hero skin in the swipe list, whose model picture is loaded only while it is near the shown one.
/// </summary>
public class SkinContentBlockSwipeItem : DynamicControl
{
	private readonly int _skinId;

	public SkinContentBlockSwipeItem(int skinId)
		: base("Hero/SkinContentBlockSwipeItem")
	{
		_skinId = skinId;
	}

	private readonly Property<Texture2D> _privateHeroModelProperty = new Property<Texture2D>();
	public Property<Texture2D> HeroModelProperty { get { return _privateHeroModelProperty; } }
	public Texture2D HeroModel
	{
		get { return HeroModelProperty.GetValue(); }
		set { HeroModelProperty.SetValue(value); }
	}

	public void LoadHeroModel()
	{
		if (HeroModel == null)
		{
			SetImage(HeroModelProperty, CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction][_skinId].Model);
		}
	}

	public void CleanHeroModel()
	{
		HeroModel = null;
	}
}
