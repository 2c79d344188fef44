/*
 * A row control built on the "Items/ResourceItem" prefab, whose EZData properties carry the
 * picture, name, gain text, held count and use flag to the view. SetItem has to come first: it
 * stores the item that UpdateCount, LoadImage and UseItemClick all read, fills the name and "+"
 * gain text, then reads the held count. UseClick hands the stored item to its listener, but only
 * while CanUse is true.
 */
using Data;
using EZData;
using UnityEngine;

namespace Gamespace
{
    /// <summary>
    /// A row for an item that adds to one of the hero's values: its picture, name, what it gives and
    /// how many the user holds. Use is offered only while the user holds one.
    /// </summary>
    public class ResourceItem : DynamicControl
    {
        /// <summary>
        /// Set by SetItem; UpdateCount, LoadImage and UseItemClick read its fields, so none of them
        /// may run before SetItem.
        /// </summary>
        private DictionaryInfo.Item _item;

        public ResourceItem()
            : base("Items/ResourceItem")
        {
        }

        public event ParameterHandler<DictionaryInfo.Item> UseClick;

        public Property<Texture2D> IconProperty
        {
            get { return _privateIconProperty; }
        }

        readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();

        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
        }

        readonly Property<string> _privateNameProperty = new Property<string>();

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public Property<string> ValueTextProperty
        {
            get { return _privateValueTextProperty; }
        }

        readonly Property<string> _privateValueTextProperty = new Property<string>();

        public string ValueText
        {
            get { return ValueTextProperty.GetValue(); }
            set { ValueTextProperty.SetValue(value); }
        }

        public Property<int> CountProperty
        {
            get { return _privateCountProperty; }
        }

        readonly Property<int> _privateCountProperty = new Property<int>();

        public int Count
        {
            get { return CountProperty.GetValue(); }
            set { CountProperty.SetValue(value); }
        }

        public Property<bool> CanUseProperty
        {
            get { return _privateCanUseProperty; }
        }

        readonly Property<bool> _privateCanUseProperty = new Property<bool>();

        public bool CanUse
        {
            get { return CanUseProperty.GetValue(); }
            set { CanUseProperty.SetValue(value); }
        }

        public void SetItem(DictionaryInfo.Item item)
        {
            _item = item;
            Name = (string)Language.Items.Name[item.Id];
            // The gain gets comma groups and a leading plus: a value of 1500 shows as "+1,500".
            ValueText = "+" + Helper.FormatNumberWithSeparator(item.Value, ",", false);
            UpdateCount();
        }

        public void UpdateCount()
        {
            ItemData held;
            // An item the user has no entry for counts as zero, and a zero count also turns CanUse
            // off.
            Count = CoreBase.Game.User.Items.TryGetValue(_item.Id, out held) ? held.Count : 0;
            CanUse = Count > 0;
        }

        public void LoadImage()
        {
            // Nothing loads while the prefab instance is missing, so a call made too early has to
            // be repeated later.
            if (Instance != null)
            {
                SetImage(IconProperty, _item.IconURL);
            }
        }

        public void UseItemClick()
        {
            // A click while the count is zero, or with no listener attached, does nothing.
            if (CanUse && UseClick != null)
            {
                UseClick(_item);
            }
        }
    }
}
