using EZData;
using UnityEngine;

/// <summary>
/// A row showing one dictionary item: its name, a count and its icon, which is loaded only when
/// LoadImage is called (as the row comes into view).
/// </summary>
public class BaseItem : DynamicControl
{
    public BaseItem(string prefabName = null)
        : base(string.IsNullOrEmpty(prefabName) ? "BaseItem" : prefabName)
    {
    }

    public DictionaryInfo.Item Item { get; private set; }

    private readonly Property<string> _privateNameProperty = new Property<string>();
    public Property<string> NameProperty { get { return _privateNameProperty; } }
    public string Name
    {
        get { return NameProperty.GetValue(); }
        set { NameProperty.SetValue(value); }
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

    public virtual void SetItem(DictionaryInfo.Item item)
    {
        Item = item;
        if (item == null)
        {
            return;
        }
        Name = Language.Items.Name[item.Id];
        UpdateData();
    }

    public virtual void UpdateData()
    {
    }

    public void LoadImage()
    {
        if (Item != null)
        {
            SetImage(IconTextureProperty, Item.IconURL);
        }
    }
}
