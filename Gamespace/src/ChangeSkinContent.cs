using EZData;
using UnityEngine;

/// <summary>
/// The hero appearance screen: the skins of the user's fraction in a strip of icons, the current
/// hero's skin chosen first, with the chosen one's model.
/// </summary>
public class ChangeSkinContent : DynamicControl
{
	private const int TextureSize = 400;

	protected SkinItem _currentItem;
	private readonly Collection<SkinItem> _skins = new Collection<SkinItem>();

	public ChangeSkinContent()
		: base("Hero/ChangeSkinContent")
	{
	}

	public Collection<SkinItem> Skins
	{
		get { return _skins; }
	}

	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
	}

	private readonly Property<Texture2D> _privateHeroModelProperty = new Property<Texture2D>();
	public Property<Texture2D> HeroModelProperty { get { return _privateHeroModelProperty; } }

	protected virtual int SkinsPerPage
	{
		get { return 5; }
	}

	public virtual void SkinScrollLeftClick()
	{
		SelectItem(GetItem(IndexOf(_currentItem) - 1));
	}

	public virtual void SkinScrollRightClick()
	{
		SelectItem(GetItem(IndexOf(_currentItem) + 1));
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		BuildLayout();
		SetDescriptionText();
		var hero = CoreBase.Game.User.CurrentCity.Hero;
		foreach (var skin in CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction].Values)
		{
			var item = new SkinItem(skin);
			Skins.Add(item);
			if (skin.Id == hero.SkinId)
			{
				_currentItem = item;
				item.IsSelected = true;
			}
		}
		AddEmptySkins();
		var scrolls = Instance.transform.GetComponentsInChildren<UIScrollView>();
		ScrollIcons(scrolls.Length > 0 ? scrolls[0] : null);
	}

	/// <summary>
	/// The prefab's layout, built when no prefab is loaded: a "Content" object holding the model's
	/// "Texture" widget and the icon strip.
	/// </summary>
	private void BuildLayout()
	{
		if (Instance.transform.Find("Content") != null)
		{
			return;
		}
		var content = new GameObject("Content");
		content.transform.SetParent(Instance.transform);
		var texture = new GameObject("Texture");
		texture.transform.SetParent(content.transform);
		var widget = texture.AddComponent<UIWidget>();
		widget.width = widget.height = TextureSize;
		var icons = new GameObject("Icons");
		icons.transform.SetParent(content.transform);
		icons.AddComponent<UIScrollView>();
	}

	protected virtual void SetDescriptionText()
	{
		var item = DataHelper.GetItemsOfType(Braredex.Vikings.Server.API.Dictionary.ItemType.ChangeHeroSkin)[0];
		Description = string.Format(Language.PalaceWarrior_ChangeHeroAppearance_Screen.WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero, (string)Language.Items.Name[item.Id]);
	}

	/// <summary>
	/// Fills the last page of the strip with empty places.
	/// </summary>
	protected virtual void AddEmptySkins()
	{
		while (Skins.Count % SkinsPerPage != 0)
		{
			Skins.Add(new SkinItem());
		}
	}

	/// <summary>
	/// Moves the icon strip to the page that holds the chosen skin.
	/// </summary>
	protected virtual void ScrollIcons(UIScrollView scroll)
	{
		if (scroll == null || _currentItem == null)
		{
			return;
		}
		var page = IndexOf(_currentItem) / SkinsPerPage;
		scroll.transform.localPosition = new Vector3(-page * TextureSize, 0, 0);
	}

	protected virtual void SetHeroImage(string model)
	{
		SetImage(HeroModelProperty, model);
	}

	/// <summary>
	/// Chooses a skin and shows its model; an empty place or none is not chosen.
	/// </summary>
	protected void SelectItem(SkinItem item)
	{
		if (item == null || item.Skin == null)
		{
			return;
		}
		if (_currentItem != null)
		{
			_currentItem.IsSelected = false;
		}
		_currentItem = item;
		item.IsSelected = true;
		SetHeroImage(item.Skin.Model);
	}

	/// <summary>
	/// Gives the hero the chosen skin for the appearance item; without the item, or with the hero's
	/// own skin chosen, nothing is sent.
	/// </summary>
	public void ApplyClick()
	{
		var cityId = Data.Get<int>("cityId");
		var item = DataHelper.GetItemsOfType(Braredex.Vikings.Server.API.Dictionary.ItemType.ChangeHeroSkin)[0];
		if (_currentItem == null || _currentItem.Skin.Id == CoreBase.Game.User.GetCity(cityId).Hero.SkinId || DataHelper.GetUserItemCount(item.Id) == 0)
		{
			return;
		}
		CoreBase.Server.Hero.ChangeSkin(cityId, _currentItem.Skin.Id);
		PanelManager.Back();
	}

	private int IndexOf(SkinItem item)
	{
		for (var i = 0; i < Skins.Count; i++)
		{
			if (Skins.GetItem(i) == item)
			{
				return i;
			}
		}
		return -1;
	}

	private SkinItem GetItem(int index)
	{
		return index >= 0 && index < Skins.Count ? Skins.GetItem(index) : null;
	}
}
