using EZData;
using UnityEngine;

/// <summary>
/// A row showing one dictionary item: icon, name, description and how many the user owns. Its use
/// button raises UseClick once the action validator allows it.
/// </summary>
public class BaseItem : DynamicControl
{
    /// <summary>
    /// What a use click asks for; the handler sets Result when it has sent the use.
    /// </summary>
    public class UseItemData
    {
        public DictionaryInfo.Item Item;
        public int Count;
        public bool Money;
        public bool Result;
    }

    public BaseItem(string prefabName = null)
        : base(string.IsNullOrEmpty(prefabName) ? "BaseItem" : prefabName)
    {
        CompetitionBonus = new CompetitionBonusControl();
        AddChild(CompetitionBonus);
    }

    /// <summary>
    /// The competition badge; no competition runs in this program, so it stays off.
    /// </summary>
    public CompetitionBonusControl CompetitionBonus { get; private set; }

    public string CompetitionBonusValue
    {
        get { return string.Empty; }
    }

    public event ParameterHandler<UseItemData> UseClick;

    public IItemActionValidator ActionValidator { get; set; }

    public DictionaryInfo.Item Item { get; private set; }

    /// <summary>
    /// The object holding the row's widgets, switched off while the row is out of view.
    /// </summary>
    public GameObject InnerContent
    {
        get { return Instance.transform.GetChild(0).gameObject; }
    }

    private readonly Property<string> _privateNameProperty = new Property<string>();
    public Property<string> NameProperty { get { return _privateNameProperty; } }
    public string Name
    {
        get { return NameProperty.GetValue(); }
        set { NameProperty.SetValue(value); }
    }

    private readonly Property<string> _privateDescriptionProperty = new Property<string>();
    public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
    public string Description
    {
        get { return DescriptionProperty.GetValue(); }
        set { DescriptionProperty.SetValue(value); }
    }

    private readonly Property<string> _privateCountProperty = new Property<string>();
    public Property<string> CountProperty { get { return _privateCountProperty; } }
    public string Count
    {
        get { return CountProperty.GetValue(); }
        set { CountProperty.SetValue(value); }
    }

    private readonly Property<Texture2D> _privateIconTextureProperty = new Property<Texture2D>();
    public Property<Texture2D> IconTextureProperty { get { return _privateIconTextureProperty; } }
    public Texture2D IconTexture
    {
        get { return IconTextureProperty.GetValue(); }
        set { IconTextureProperty.SetValue(value); }
    }

    /// <summary>
    /// How many of the item the user holds.
    /// </summary>
    public int OwnedCount
    {
        get
        {
            Data.ItemData data;
            return Item != null && CoreBase.Game.User.Items.TryGetValue(Item.Id, out data) ? data.Count : 0;
        }
    }

    public virtual void SetItem(DictionaryInfo.Item item)
    {
        Item = item;
        if (item == null)
        {
            return;
        }
        Name = Language.Items.Name[item.Id];
        Description = Language.Items.Description_tech[item.Id];
        UpdateData();
        // A reused row already in view is not reported again, so it shows its new item's icon here.
        var scroll = Parent as Scroll;
        if (scroll != null && scroll.IsInView(this))
        {
            LoadImage();
        }
    }

    /// <summary>
    /// Refreshes the owned count, then lays the row out again.
    /// </summary>
    public new void Update()
    {
        UpdateData();
        base.Update();
    }

    public virtual void UpdateData()
    {
        Count = Item == null ? string.Empty : "x" + OwnedCount;
    }

    public void LoadImage()
    {
        if (Item != null)
        {
            SetImage(IconTextureProperty, Item.IconURL);
        }
    }

    /// <summary>
    /// The use button: an owned item is used one at a time, after the validator agrees.
    /// </summary>
    public virtual void UseButtonClick()
    {
        var item = Item;
        if (item == null)
        {
            return;
        }
        Validate(item, allowed =>
        {
            if (allowed)
            {
                RaiseUseClick(new UseItemData { Item = item, Count = 1 });
            }
        });
    }

    protected virtual void Validate(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
    {
        if (ActionValidator != null)
        {
            ActionValidator.ValidateUse(item, resultHandler);
        }
        else
        {
            resultHandler(OwnedCount > 0);
        }
    }

    protected void RaiseUseClick(UseItemData data)
    {
        if (UseClick != null)
        {
            UseClick(data);
        }
    }
}
