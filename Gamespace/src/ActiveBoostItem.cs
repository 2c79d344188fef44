/*
 * Displays one active boost of a fixed BoostType and keeps its bound values current while the
 * boost lasts. The constructor starts a coroutine on the shared PanelManager that calls
 * UpdateData, waits a second and repeats as long as the user still has a boost of that type.
 * UpdateData copies the boost from the user's Boosts map into EZData properties for the
 * description, the remaining-time text, the elapsed fraction and the icon. When the boost is gone,
 * it marks the item inactive and calls Clean, which stops the coroutine and releases the control.
 */
using System.Collections;
using Data;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

public class ActiveBoostItem : DynamicControl
{
    /// <summary>
    /// UpdateData sets this on each pass, and the coroutine ends once it is false after an update.
    /// That includes a pass with no user loaded, where it keeps its initial false.
    /// </summary>
    protected bool _isActive;

    private readonly BoostType _type;
    /// <summary>
    /// Kept so that Clean can stop exactly this coroutine instance on PanelManager.
    /// </summary>
    private IEnumerator _updateCoroutine;

    public ActiveBoostItem(BoostType type, string prefabName = null)
        : base(prefabName == null ? "ActiveBoostItem" : prefabName)
    {
        _type = type;
        _updateCoroutine = UpdateCoroutine();
        // Unity runs a coroutine up to its first yield inside StartCoroutine, so the first
        // UpdateData happens here, before MoreAbout is set below.
        PanelManager.Instance.StartCoroutine(_updateCoroutine);

        MoreAbout = string.Empty;

        // Only the minor army booster shows the underlined link to more information on item
        // bonuses; every other type keeps an empty MoreAbout.
        if (_type == BoostType.MinorArmyBooster)
        {
            IsInfo = true;
            MoreAbout = "[u]" + Language.Bank_Dialog.MoreInfoOnItemBonuses + "[-]";
        }
    }

    private readonly Property<string> _privateDescriptionProperty = new Property<string>();
    public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
    public string Description
    {
        get { return DescriptionProperty.GetValue(); }
        set { DescriptionProperty.SetValue(value); }
    }

    private readonly Property<string> _privateMoreAboutProperty = new Property<string>();
    public Property<string> MoreAboutProperty { get { return _privateMoreAboutProperty; } }
    public string MoreAbout
    {
        get { return MoreAboutProperty.GetValue(); }
        set { MoreAboutProperty.SetValue(value); }
    }

    private readonly Property<string> _privateRemainingTimeProperty = new Property<string>();
    public Property<string> RemainingTimeProperty { get { return _privateRemainingTimeProperty; } }
    public string RemainingTime
    {
        get { return RemainingTimeProperty.GetValue(); }
        set { RemainingTimeProperty.SetValue(value); }
    }

    private readonly Property<double> _privateTimeSecondsProperty = new Property<double>();
    public Property<double> TimeSecondsProperty { get { return _privateTimeSecondsProperty; } }
    public double TimeSeconds
    {
        get { return TimeSecondsProperty.GetValue(); }
        set
        {
            // The formatted text is written before the raw seconds, so both bound values change on
            // the same assignment.
            RemainingTime = Helper.SecondsToString(value, " ");
            TimeSecondsProperty.SetValue(value);
        }
    }

    private readonly Property<double> _privateProgressProperty = new Property<double>();
    public Property<double> ProgressProperty { get { return _privateProgressProperty; } }
    public double Progress
    {
        get { return ProgressProperty.GetValue(); }
        set { ProgressProperty.SetValue(value); }
    }

    private readonly Property<Texture2D> _privateIconTextureProperty = new Property<Texture2D>();
    public Property<Texture2D> IconTextureProperty { get { return _privateIconTextureProperty; } }
    public Texture2D IconTexture
    {
        get { return IconTextureProperty.GetValue(); }
        set { IconTextureProperty.SetValue(value); }
    }

    private readonly Property<bool> _privateIsInfoProperty = new Property<bool>();
    public Property<bool> IsInfoProperty { get { return _privateIsInfoProperty; } }
    public bool IsInfo
    {
        get { return IsInfoProperty.GetValue(); }
        set { IsInfoProperty.SetValue(value); }
    }

    private readonly Property<bool> _privateUberEffectEnableProperty = new Property<bool>();
    public Property<bool> UberEffectEnableProperty { get { return _privateUberEffectEnableProperty; } }
    public bool UberEffectEnable
    {
        get { return UberEffectEnableProperty.GetValue(); }
        set { UberEffectEnableProperty.SetValue(value); }
    }

    public void PressStart()
    {
        UberEffectEnable = true;
    }

    public void PressEnd()
    {
        UberEffectEnable = false;
    }

    private IEnumerator UpdateCoroutine()
    {
        while (true)
        {
            UpdateData();
            if (!_isActive)
            {
                yield break;
            }
            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Stops the update coroutine and drops the reference before the base control is cleaned.
    /// UpdateData also calls this when the boost is no longer present.
    /// </summary>
    public override void Clean()
    {
        PanelManager.Instance.StopCoroutine(_updateCoroutine);
        _updateCoroutine = null;
        base.Clean();
    }

    /// <summary>
    /// Virtual so that derived items can supply other data; it does nothing while no user is
    /// loaded.
    /// </summary>
    public virtual void UpdateData()
    {
        if (CoreBase.Game.User == null)
        {
            return;
        }

        BoostData boostData;
        // When the user has no boost of this type, the item deactivates and cleans itself up.
        if (!CoreBase.Game.User.Boosts.TryGetValue(_type, out boostData))
        {
            _isActive = false;
            Clean();
            return;
        }
        _isActive = true;

        Description = GetLocalizedActiveBoostDescription(boostData);
        TimeSeconds = boostData.RemainingTime;
        // Progress is the elapsed share of the boost, one minus the remaining part of the total. A
        // zero total gives 0 instead of dividing by zero.
        Progress = boostData.TotalTime != 0
            ? 1 - (boostData.RemainingTime / boostData.TotalTime)
            : 0;

        DictionaryInfo.Item itemData;
        // The icon comes from the dictionary item that granted the boost; if that item is not
        // found, the boost type's own icon path is used.
        if (CoreBase.Game.Dictionary.Items.TryGetValue(boostData.BoostItemId, out itemData))
        {
            SetImage(IconTextureProperty, itemData.IconURL);
        }

        else
        {
            var iconName = CoreBase.Game.Dictionary.BoostTypes[_type].IconPath;
            SetImage(IconTextureProperty, iconName);
        }
    }

    /// <summary>
    /// Uses the boost id as an index into the localized templates and fills in the boost's Value.
    /// An id past the end of the list, or an empty template, yields an empty string.
    /// </summary>
    protected static string GetLocalizedActiveBoostDescription(BoostData boostData)
    {
        var id = (int)boostData.Id;
        // The Stored entry is returned as it stands, with no bounds check and no Value formatting.
        if (boostData.Id == BoostType.Stored)
        {
            return Language.Boosts.ActiveBoostsDescription[id];
        }

        return id < Language.Boosts.ActiveBoostsDescription.Count
                   ? (string.IsNullOrEmpty(Language.Boosts.ActiveBoostsDescription[id])
                          ? string.Empty
                          : string.Format(Language.Boosts.ActiveBoostsDescription[id], boostData.Value))
                   : string.Empty;
    }
}
