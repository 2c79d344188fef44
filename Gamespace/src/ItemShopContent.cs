/*
 * Lists item cards in a scrolling ListBox, showing either the shop's catalogue or the user's own
 * items, for one ItemGroup at a time. CreateControls builds the list, its hidden empty-category
 * message and the event subscriptions that Clean later removes, so it must run before
 * RebuildItems, the entry point for switching tab or mode. Filling reuses the list's existing
 * ShopItem or InventoryItem controls by position and hides the surplus. It takes new ones from
 * PoolManager or the IoC container only when it runs out, and a coroutine pads the shop list with
 * hidden cards. A use click on a card is routed by item type to a dialog or a server UseItem call.
 */
using System.Collections;
using System.Collections.Generic;
using EZData;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using InjectionSystem;

public class ItemShopContent : VerticalDynamicContent
{
    protected ListBox _list;
    /// <summary>
    /// Sum of the preferable heights of the top and bottom border controls, added to as each border
    /// is created.
    /// </summary>
    protected int _excludeHeight;
    protected SpacingControl _messageSpacing;
    protected MessageBlock _message;
    protected IEnumerator _fillShopCoroutine;
    protected bool _isInventory;
    protected ItemGroup _group;
    protected HintControl _hint;
    public EmptyHandler CloseItemShop;

    protected List<ShopItem> _shopItems;
    protected List<InventoryItem> _inventoryItems;

    private IItemActionValidator _actionValidator;
    /// <summary>
    /// Cards that have already had Update called since the last rebuild or panel close; only the
    /// key is read, never the bool.
    /// </summary>
    private readonly Dictionary<BaseItem, bool> _updatedControls = new Dictionary<BaseItem, bool>();

    public ItemShopContent()
        : base("EmptyControlWithBackground", 768)
    {
        _layoutType = LayoutType.Vertical;
        _actionValidator = IoCSetup.Resolve<IItemActionValidator>();
    }

    public void RebuildItems(bool isInventory, ItemGroup group, bool forceRebuild = false)
    {
        // The scroll position is saved under the previous mode and group, because _group is
        // replaced only on the next line. The key is the bool's text, "True" or "False", followed
        // by the group name.
        _list.SavePosition(_isInventory + _group.ToString());
        _group = group;

        // A prefill coroutine from an earlier shop fill is stopped, so that the shop fill can
        // start a fresh one.
        if (_fillShopCoroutine != null)
        {
            PanelManager.Instance.StopCoroutine(_fillShopCoroutine);
            _fillShopCoroutine = null;
        }

        LockUpdate(true);

        if (_hint != null)
        {
            _hint.Clean();
            _hint = null;
        }

        // Each rebuild gets a new hint, because every card registers with the current _hint during
        // the fill.
        _hint = new HintControl(_list.Instance);
        // Clearing this lets each card call Update again the next time it scrolls into view.
        _updatedControls.Clear();

        // Switching between shop and inventory hides and empties every list child, so cards of the
        // other kind stop showing; within the same mode the fill reuses them directly.
        if (_isInventory != isInventory)
        {
            _isInventory = isInventory;
            HideAll();
        }

        // The list is scrolled to the top for the fill, and RestorePosition then puts back any
        // position saved under the new mode-and-group key.
        _list.ScrollToPosition(0);
        FillItems();

        LockUpdate(false);
        _list.RestorePosition(_isInventory + _group.ToString());
    }

    protected virtual void FillItems()
    {
        if (_isInventory)
        {
            FillMyItems(_group);
        }
        else
        {
            FillShopItems(_group);
        }
    }

    public override void Clean()
    {
        if (_fillShopCoroutine != null)
        {
            PanelManager.Instance.StopCoroutine(_fillShopCoroutine);
        }
        _fillShopCoroutine = null;

        CoreBase.Game.ItemManager.ItemsChanged -= ItemsChangedHandler;
        SaveItemsToPool();

        if (_hint != null)
        {
            _hint.Clean();
            _hint = null;
        }

        PanelManager.Instance.PanelClosed -= PanelClosedHandler;
        base.Clean();
    }

    private void SaveItemsToPool()
    {
        _list.AddChildsToPool<BaseItem>();
        _list.CleanChilds();
    }

    protected virtual void AddTopBorder()
    {
        this.AddChild(new VBorderSpacingControl(11) as VBorderSpacingControl);
        // The border just added is the last child, so its height is read at index ChildCount - 1.
        _excludeHeight += GetChild(ChildCount - 1).PreferableSize.Y;
    }

    protected virtual void AddBottomBorder()
    {
        this.AddChild(new VBottomBorderSpacingControl(12) as VBottomBorderSpacingControl);
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopBorder();

        _list = this.AddChild<ListBox>();
        _list.ItemVisibleChanged += ItemVisibleChangedHandler;
        _list.DisableInvisibleItems = true;
        // A 1-by-1 spacer and the empty-category message sit inside the list as its first
        // children, and they stay hidden until an inventory fill finds nothing.
        _messageSpacing = new SpacingControl(1, 1);
        _list.AddChild(_messageSpacing as SpacingControl);
        _messageSpacing.Visible = false;
        _message = new MessageBlock(Language.Items_Store_Dialog.YouDontHaveItemsOfThisCategory);
        _message.IsFlexibleHeight = true;
        _list.AddChild(_message as MessageBlock);
        _message.Visible = false;

        AddBottomBorder();
        _excludeHeight += GetChild(ChildCount - 1).PreferableSize.Y;
        _list.DecelerationAmount = 0.7f;
        _list.ListDirection = UIListBox.ListDirection.TopToBottom;

        _list.Anchor = HorizontalAnchor.Center;

        // Both subscriptions are removed in Clean; otherwise these manager events would still hold
        // and call this content's handlers.
        CoreBase.Game.ItemManager.ItemsChanged += ItemsChangedHandler;

        PanelManager.Instance.PanelClosed += PanelClosedHandler;
    }

    private void PanelClosedHandler(DynamicControl dynamicControl)
    {
        _updatedControls.Clear();
    }

    /// <summary>
    /// The rows' counts and the empty-category message are refreshed here; the item controls
    /// themselves are not rebuilt.
    /// </summary>
    protected virtual void ItemsChangedHandler(UpdateTypes type, List<int> list)
    {
        // Every card refreshes its own data, even in shop mode; only the inventory view goes on to
        // recount.
        foreach (var itemControl in _list.GetChilds<BaseItem>())
        {
            itemControl.UpdateData();
        }
        if (!_isInventory)
        {
            return;
        }
        if (_group == ItemGroup.None)
        {
            return;
        }

        // Counts the user's items by group alone, without the type and empty-name checks that
        // FillMyItems applies.
        var count = 0;
        foreach (var item in CoreBase.Game.User.Items)
        {
            // Ids missing from the dictionary are skipped, as in FillMyItems.
            if (!CoreBase.Game.Dictionary.Items.ContainsKey(item.Key))
            {
                continue;
            }
            var itemData = CoreBase.Game.Dictionary.Items[item.Key];
            if (itemData.ItemGroup != _group)
            {
                continue;
            }

            count++;
        }

        _messageSpacing.Visible = (count == 0);
        _message.Visible = (count == 0);
        // Layout is recalculated only when the message is shown.
        if (_message.Visible)
        {
            RectChanged();
        }
    }

    /// <summary>
    /// Fills the shop view with every dictionary item of the group, skipping hidden ones and
    /// ordering the rest by ascending SortId. The items are narrowed to the type stored under
    /// "itemType" in Data unless that type is None. Cards are reused in order: with five existing
    /// cards and three items, cards 0 to 2 show the items and 3 and 4 are hidden and emptied, while
    /// seven items reuse all five cards and add two more.
    /// </summary>
    protected void FillShopItems(ItemGroup group)
    {
        // The None group fills nothing and leaves the list untouched.
        if (group == ItemGroup.None)
        {
            return;
        }
        _messageSpacing.Visible = false;
        _message.Visible = false;
        _list.AllowScroll = true;

        // AddShopItem advances index only while existing cards remain, so it points at the next
        // reusable card.
        var index = 0;
        
        _shopItems = _list.GetChilds<ShopItem>();
        var itemType = Data.Get<ItemType>("itemType");
        var itemCount = 0;
        var items = new List<DictionaryInfo.Item>();

        foreach (var item in CoreBase.Game.Dictionary.Items)
        {
            if (item.Value.ItemGroup != group)
            {
                continue;
            }
            if (itemType != ItemType.None)
            {
                if (item.Value.Type != itemType)
                {
                    continue;
                }
            }
            if (item.Value.AccessType == ItemAccessTypes.Hidden)
            {
                continue;
            }

            items.Add(item.Value);
        }

        // The comparer subtracts SortIds, so smaller SortIds come first.
        items.Sort((def1, def2) => def1.SortId - def2.SortId);

        var i = 0;
        for (; i < items.Count; i++)
        {
            var item = items[i];
           AddShopItem(item, i, ref index);
        }

        // Continues from where the item loop stopped, so only cards beyond the item count are
        // hidden and emptied.
        for (; i < _shopItems.Count; i++)
        {
            _shopItems[i].Visible = false;
            _shopItems[i].SetItem(null);
        }
        // Read again so ShopHintClick can index controls that were added in this pass.
        _shopItems = _list.GetChilds<ShopItem>();

        // Only one prefill coroutine runs at a time; one that is already running is left to
        // continue.
        if (_fillShopCoroutine != null)
        {
            return;
        }
        _fillShopCoroutine = FillShopCoroutine();
        PanelManager.Instance.StartCoroutine(_fillShopCoroutine);
    }

    /// <summary>
    /// Puts def on the next reusable card, or on a new card once the existing ones are used up.
    /// Only new cards get the validator and the UseClick subscription, since cards already in the
    /// list got them when this class added them.
    /// </summary>
    protected void AddShopItem(DictionaryInfo.Item def, int i, ref int index)
    {
        ShopItem itemControl;
        if (index < _shopItems.Count)
        {
            itemControl = _shopItems[index++];
            itemControl.Visible = true;
        }
        else
        {
            itemControl = PoolManager.Instance.GetControl<ShopItem>();
            if (itemControl == null)
            {
                itemControl = IoCSetup.Resolve<ShopItem>();
            }

            itemControl.ActionValidator = _actionValidator;
            itemControl.UseClick += ItemUseClickHandler;

            itemControl.Visible = true;
            _list.AddChild(itemControl);
        }

        itemControl.SetItem(def);
        // The position i becomes the hint target id, which ShopHintClick uses to index back into
        // _shopItems.
        itemControl.CompetitionBonus.Register(_hint, _list, ShopHintClick, null, 5f, i);
    }

    /// <summary>
    /// Builds the hint text from the bonus of the card at the active target's position. When that
    /// position is past the end of _shopItems, the hint gets no new data.
    /// </summary>
    protected virtual void ShopHintClick()
    {
        var data = new PanelData();
        
        if(_shopItems.Count > _hint.ActiveTarget.Id)
        {
            data.Set("text", string.Format("[15dbcb]" + Language.Common.SpeedUpOn, "[-][de920f]" + _shopItems[_hint.ActiveTarget.Id].CompetitionBonusValue + "[-]"));
        }
        else
        {
            return;
        }

        _hint.SetData(data);
    }

    /// <summary>
    /// Inventory counterpart of ShopHintClick; it indexes _inventoryItems by the target id with no
    /// range check.
    /// </summary>
    protected virtual void InventoryHintClick()
    {
        var data = new PanelData();
        data.Set("text", string.Format("[15dbcb]" + Language.Common.SpeedUpOn, "[-][de920f]" + _inventoryItems[_hint.ActiveTarget.Id].CompetitionBonusValue + "[-]"));
        _hint.SetData(data);
    }
    /// <summary>
    /// Waits one frame, then adds one hidden ShopItem per frame until the list holds more than 60
    /// of them, giving later shop fills cards to reuse. It stops early if the control is no longer
    /// created or has no parent panel.
    /// </summary>
    protected IEnumerator FillShopCoroutine()
    {
        yield return null;
        while (true)
        {
            var controls = _list.GetChilds<ShopItem>();
            if (controls.Count > 60)
            {
                break;
            }

            if (!IsCreated || ParentPanel == null)
            {
                yield break;
            }
            var item = PoolManager.Instance.GetControl<ShopItem>();
            if (item == null)
            {
                item = IoCSetup.Resolve<ShopItem>();
            }
            item.ActionValidator = _actionValidator;
            item.UseClick += ItemUseClickHandler;

            item.Visible = false;
            // Parent panel updating is switched off only for the duration of the AddChild call.
            ParentPanel.AllowUpdate = false;
            _list.AddChild(item);
            ParentPanel.AllowUpdate = true;
            yield return null;
        }

        // A finished run clears the field, so a later FillShopItems can start a new one.
        _fillShopCoroutine = null;
        CoreBase.Log("FillShopCoroutine done");
    }

    /// <summary>
    /// Fills the inventory view from the user's items in the group, with the same type filter and
    /// SortId order as the shop. It also skips ids missing from the dictionary, logging them as
    /// errors, and items whose localized name is empty. Card reuse follows the same pattern as
    /// AddShopItem, written inline.
    /// </summary>
    protected void FillMyItems(ItemGroup group)
    {
        if (group == ItemGroup.None)
        {
            return;
        }
        var index = 0;
        var countForTab = 0;
        _inventoryItems = _list.GetChilds<InventoryItem>();

        var itemType = Data.Get<ItemType>("itemType");
        var items = new List<DictionaryInfo.Item>();
        foreach (var item in CoreBase.Game.User.Items)
        {
            if(!CoreBase.Game.Dictionary.Items.ContainsKey(item.Key))
            {
                CoreBase.LogError("Haven't item in dictionary with id " + item.Key);
                continue;
            }

            var data = CoreBase.Game.Dictionary.Items[item.Key];
            if (data.ItemGroup != group)
            {
                continue;
            }

            if (data.Type != itemType && itemType != ItemType.None)
            {
                continue;
            }

            if (string.IsNullOrEmpty(Language.Items.Name[data.Id]))
            {
                continue;
            }

            items.Add(data);
            countForTab++;
        }

        // With nothing to show, the message appears, scrolling is turned off, and every inventory
        // card is hidden and emptied before returning.
        _messageSpacing.Visible = (countForTab == 0);
        _message.Visible = (countForTab == 0);
        _list.AllowScroll = !(countForTab == 0);
        if (countForTab == 0)
        {
            foreach (var inventoryItem in _inventoryItems)
            {
                inventoryItem.Visible = false;
                inventoryItem.SetItem(null);
            }
            return;
        }

        items.Sort((def1, def2) => def1.SortId - def2.SortId);

        var i = 0;
        for (; i < items.Count; i++)
        {
            var item = items[i];
            InventoryItem itemControl;
            if (index < _inventoryItems.Count)
            {
                itemControl = _inventoryItems[index++];
                itemControl.Visible = true;
            }
            else
            {
                itemControl = PoolManager.Instance.GetControl<InventoryItem>();
                if (itemControl == null)
                {
                    itemControl = IoCSetup.Resolve<InventoryItem>();
                }

                itemControl.ActionValidator = _actionValidator;
                itemControl.UseClick += ItemUseClickHandler;

                _list.AddChild(itemControl);
            }

            itemControl.SetItem(item);
            itemControl.CompetitionBonus.Register(_hint, _list, InventoryHintClick, null, 5f, i);
        }

        for (; i < _inventoryItems.Count; i++)
        {
            _inventoryItems[i].Visible = false;
            _inventoryItems[i].SetItem(null);
        }
        // Read again so that InventoryHintClick can reach cards created in this pass.
        _inventoryItems = _list.GetChilds<InventoryItem>();
    }

    /// <summary>
    /// Hides every list child, including the spacer and the message, and empties any item card.
    /// </summary>
    private void HideAll()
    {
        for (int i = 0; i < _list.ChildCount; i++)
        {
            var child = _list.GetChild(i);
            child.Visible = false;
            var baseItem = child as BaseItem;
            if (baseItem != null)
            {
                baseItem.SetItem(null);
            }
        }
    }

    protected override void RectChanged()
    {
        base.RectChanged();
    }

    /// <summary>
    /// Called by the ListBox as children enter or leave view, and the inner content is active only
    /// when the card is both in view and marked visible. The image is loaded on every appearance.
    /// Update runs only once per card until a rebuild or a panel closing clears _updatedControls.
    /// </summary>
    private void ItemVisibleChangedHandler(DynamicControl control, bool isVisible)
    {
        var baseItem = control as BaseItem;
        if (baseItem == null)
        {
            return;
        }

        baseItem.InnerContent.SetActive(isVisible && baseItem.Visible);
        if (!isVisible  || !baseItem.Visible)
        {
            return;
        }

        baseItem.LoadImage();
        if (_updatedControls.ContainsKey(baseItem))
        {
            return;
        }

        _updatedControls[baseItem] = true;
        baseItem.Update();
    }

    /// <summary>
    /// Ignores clicks with no data, no item, or Money set; other clicks play the apply sound and
    /// dispatch on the item type. Unlisted types go to UseItemDefault, which sends UseItem for
    /// Data.CityId and marks the data as used.
    /// </summary>
    private void ItemUseClickHandler(BaseItem.UseItemData data)
    {
        if (data == null || data.Item == null || data.Money)
        {
            return;
        }

        SoundManager.Instance.PlaySoundByName("apply_subject");
        switch (data.Item.Type)
        {
            case ItemType.ChangePlayerName:
                UseItemUserRename();
                break;
            case ItemType.ChangeHeroName:
                UseItemHeroRename();
                break;
            case ItemType.ChangeCityName:
                UseItemCityRename();
                break;
            case ItemType.ChangeHeroSkin:
                UseItemHeroSkin();
                break;
            case ItemType.SetPlayerAvatar:
                UseItemUserAvatar();
                break;
            case ItemType.ClearHeroSkillPoints:
                UseItemHeroPointsClear();
                break;
            case ItemType.MagicBook:
                UseItemBookmarkIncreaseQuatity(data);
                break;
            case ItemType.CityUnitRegularInventory:
                UseItemCityInventoryIncrease(data);
                break;
            case ItemType.AllianceRename:
                UseItemAllianceRename();
                break;
            case ItemType.AllianceChangeGerb:
                UseItemAllianceUpdateGerb(data);
                break;
            case ItemType.RelocateRandom:
                UseItemCityMoveRandom(data);
                break;
            case ItemType.ChangeCityFraction:
                PanelManager.ChangeFractionDialog(false);
                break;
            case ItemType.UpdateEliteTasks:
                UseItemRefreshVIPTask(data);
                break;
            default:
                UseItemDefault(data);
                break;
        }
    }

    #region Item actions

    private void UseItemUserRename()
    {
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<ChangePlayerNamePanel>());
    }

    private void UseItemHeroRename()
    {
        PanelManager.ShowHeroChangeName(CoreBase.Game.User.CurrentCityId);
    }

    private void UseItemCityRename()
    {
        PanelManager.Instance.OpenPanel(typeof(ChangeTownNamePanel));
    }

    private void UseItemHeroSkin()
    {
        PanelManager.ShowHeroChangeView(CoreBase.Game.User.CurrentCityId);
    }

    private void UseItemUserAvatar()
    {
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<ChangePlayerAvatarPanel>());
    }

    /// <summary>
    /// Asks for confirmation; Yes resets hero skills for the current city and closes the dialog,
    /// and No just goes back.
    /// </summary>
    private void UseItemHeroPointsClear()
    {
        PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.YouSureYouWantToResetHeroSkills,
            () =>
            {
                CoreBase.Server.Hero.ResetSkills(CoreBase.Game.User.CurrentCityId);
                PanelManager.Back();
            },
            Language.Common.Yes, PanelManager.Back, Language.Common.Noo);
    }

    /// <summary>
    /// The added count is the dictionary Value times the quantity used: Value 10 used 3 times gives
    /// 30, and the dialog shows the current bookmark quantity plus 30. The dialog opens before the
    /// server call, and the data is marked used without waiting for a reply.
    /// </summary>
    private void UseItemBookmarkIncreaseQuatity(BaseItem.UseItemData data)
    {
        var amount = CoreBase.Game.Dictionary.Items[data.Item.Id].Value*data.Count;
        PanelManager.OpenAlertDialog(Language.Message.Attention,
            string.Format(Language.Message.NumberOfAvailableBookmarksIncreasedBy10NowYouCanSaveUpToNBookmarks,
                amount, Helper.FormatNumberWithSeparator(CoreBase.Game.User.BookmarkQuantity + amount)),
            PanelManager.Back, Language.Common.Close);

        CoreBase.Server.Item.UseItem(1, data.Item.Id, data.Count);
        data.Result = true;
    }

    /// <summary>
    /// With VIP active, the item is used at once. Otherwise a confirmation naming the item appears
    /// first, and Yes uses the item and closes the dialog.
    /// </summary>
    private void UseItemRefreshVIPTask(BaseItem.UseItemData data)
    {
        if (CoreBase.Game.User.VipStatusData.Status == VipStatusType.Active)
        {
            UseItemDefault(data);
        }
        else
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention
            , string.Format(Language.Message.UpdatingEliteJobsNotWorkVipStatusInactive, Language.Items.Name[data.Item.Id])
            , () =>
            {
                UseItemDefault(data);
                PanelManager.Back();
            }, Language.Common.Yes, PanelManager.Back, Language.Common.Noo);
        }        
    }

    /// <summary>
    /// Sends the use request, then waits for the next MaxArmorsUpdate to report the extra slots
    /// (Value times quantity) and the new size. The handler is declared null first so that the
    /// lambda can unsubscribe itself after firing once.
    /// </summary>
    private void UseItemCityInventoryIncrease(BaseItem.UseItemData data)
    {
        var count = CoreBase.Game.Dictionary.Items[data.Item.Id].Value*data.Count;
        CoreBase.Server.Item.UseItem(1, data.Item.Id, data.Count);
        ParameterHandler<int> onUpdateInventorySizeHandler = null;
        onUpdateInventorySizeHandler = inventorySize =>
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention, string.Format(Language.Message.NumberOfAvailableSlotsInInventorySuccessfullyExtendedForAnotherNowYouCanUseSlots, Helper.FormatNumberWithSeparator(count), Helper.FormatNumberWithSeparator(inventorySize)),
                PanelManager.Back, Language.Common.Close);
            CoreBase.Server.User.MaxArmorsUpdate -= onUpdateInventorySizeHandler;
        };
        CoreBase.Server.User.MaxArmorsUpdate += onUpdateInventorySizeHandler;
        data.Result = true;
    }

    /// <summary>
    /// Only a clan leader or founder may use the rename item; anyone outside a clan or with another
    /// role gets an alert, and nothing opens.
    /// </summary>
    private void UseItemAllianceRename()
    {
        if (CoreBase.Game.User.Alliance == null)
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ToApplyThisItemYouHaveToBeInClanAndBeItsLeader, PanelManager.Back, Language.Common.Close);
            return;
        }
        if (CoreBase.Game.User.Alliance != null && CoreBase.Game.User.AllianceRole != AllianceMemberRoleType.Leader && CoreBase.Game.User.AllianceRole != AllianceMemberRoleType.Founder)
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ToApplyThisItemHasRightOnlyClanLeader, PanelManager.Back, Language.Common.Close);
            return;
        }

        var data = new PanelData();
        data.Set("caption", Language.Alliance_PlayerIn_ChangeName_Screen.Win_Name);
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<AllianceChangeNameDialog>(), data: data);
    }

    /// <summary>
    /// Uses the same clan checks as UseItemAllianceRename, then opens the crest editor with the
    /// current crest and tells it to save.
    /// </summary>
    private void UseItemAllianceUpdateGerb(BaseItem.UseItemData data)
    {
        if (CoreBase.Game.User.Alliance == null)
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ToApplyThisItemYouHaveToBeInClanAndBeItsLeader, PanelManager.Back, Language.Common.Close);
            return;
        }
        if (CoreBase.Game.User.Alliance != null && CoreBase.Game.User.AllianceRole != AllianceMemberRoleType.Leader && CoreBase.Game.User.AllianceRole != AllianceMemberRoleType.Founder)
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Message.ToApplyThisItemHasRightOnlyClanLeader, PanelManager.Back, Language.Common.Close);
            return;
        }

        var dData = new PanelData();
        dData.Set("caption", Language.Alliance_PlayerIn_Dialog.EditClanEmblem);
        dData.Set("saveGerb", true);
        dData.Set("gerb", CoreBase.Game.User.Alliance.Gerb);
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<AllianceCrestEditDialog>(), data: dData);
    }

    /// <summary>
    /// If the city can move now, the confirmation shows directly. Otherwise the relocation
    /// conditions dialog opens first, and its callback shows the confirmation marked as stacked on
    /// that dialog.
    /// </summary>
    private void UseItemCityMoveRandom(BaseItem.UseItemData data)
    {
        var cityId = Data.CityId;
        var itemId = data.Item.Id;
        if (CoreBase.Game.CityManager.CheckCityMove(cityId))
        {
            ShowRelocateAlert(cityId, itemId);
        }
        else
        {
            PanelManager.OpenCityRelocationConditionsDialog(new Point(), p =>
            {
                ShowRelocateAlert(cityId, itemId, true);
            });
        }
    }

    /// <summary>
    /// Yes closes this alert, and also the conditions dialog when isTransitWindowCreated is set,
    /// then checks the move again for the user's current city. If the check fails, the conditions
    /// dialog reopens and loops back here; if it passes, one relocation item is used for cityId.
    /// </summary>
    private void ShowRelocateAlert(int cityId, int itemId, bool isTransitWindowCreated = false)
    {
        PanelManager.OpenAlertDialog(Language.Message.Attention,
               Language.Message.YourCityWillBeRelocatedToNewPlaceOnGlobalMapYouSureYouWantToProceedWithRelocating,
               () =>
               {
                   PanelManager.Back();
                   if (isTransitWindowCreated)
                   {
                       PanelManager.Back();
                   }

                   if (!CoreBase.Game.CityManager.CheckCityMove(CoreBase.Game.User.CurrentCityId))
                   {
                       PanelManager.OpenCityRelocationConditionsDialog(new Point(), p =>
                       {
                           ShowRelocateAlert(cityId, itemId, true);
                       });
                   }
                   else
                   {
                       CoreBase.Server.Item.UseItem(cityId, itemId, 1);                       
                   }
               },
               Language.Common.Yes, PanelManager.Back, Language.Common.Noo);
    }

    private void UseItemDefault(BaseItem.UseItemData data)
    {
        CoreBase.Server.Item.UseItem(Data.CityId, data.Item.Id, data.Count);
        data.Result = true;
    }

    #endregion
}
