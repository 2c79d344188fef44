/*
 * Fills the daily login bonus view and claims the bonus when clicked. When the control is built,
 * it picks the award set for the manager's current bonus ID, falling back to the last index when
 * that ID is unknown. It then pushes the first two awards' icons, "+N" counts and localized names,
 * plus a day title, into bindable properties that the prefab reads. Click claims the bonus through
 * the manager, plays a sound and steps back out of the panel.
 */
using EZData;
using UnityEngine;

public class DailyLoginBonusBlock : DynamicControl
{
    int _id;

    /// <summary>
    /// Each value lives in an EZData Property so the prefab can bind to it; the public pair below
    /// exposes the Property object for binding and a plain accessor that reads and writes its
    /// value.
    /// </summary>
    private readonly Property<string> _privateFirstBonusCountProperty = new Property<string>();
    private readonly Property<string> _privateSecondBonusCountProperty = new Property<string>();
    private readonly Property<Texture2D> _privateFirstTextureProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateSecondTextureProperty = new Property<Texture2D>();
    private readonly Property<string> _privateDaysCountTitleProperty = new Property<string>();
    private readonly Property<string> _privateSecondBonusNameProperty = new Property<string>();
    private readonly Property<string> _privateFirstBonusNameProperty = new Property<string>();

    public DailyLoginBonusBlock()
        : base("DailyLoginBonusPanel/DailyLoginBonusPanel")
    {
    }

    public Property<string> FirstBonusCountProperty
    {
        get { return _privateFirstBonusCountProperty; }
    }

    public string FirstBonusCount
    {
        get { return FirstBonusCountProperty.GetValue(); }
        set { FirstBonusCountProperty.SetValue(value); }
    }

    public Property<string> SecondBonusCountProperty
    {
        get { return _privateSecondBonusCountProperty; }
    }

    public string SecondBonusCount
    {
        get { return SecondBonusCountProperty.GetValue(); }
        set { SecondBonusCountProperty.SetValue(value); }
    }

    public Property<Texture2D> FirstTextureProperty
    {
        get { return _privateFirstTextureProperty; }
    }

    public Texture2D FirstTexture
    {
        get { return FirstTextureProperty.GetValue(); }
        set { FirstTextureProperty.SetValue(value); }
    }

    public Property<Texture2D> SecondTextureProperty
    {
        get { return _privateSecondTextureProperty; }
    }

    public Texture2D SecondTexture
    {
        get { return SecondTextureProperty.GetValue(); }
        set { SecondTextureProperty.SetValue(value); }
    }

    public Property<string> DaysCountTitleProperty
    {
        get { return _privateDaysCountTitleProperty; }
    }

    public string DaysCountTitle
    {
        get { return DaysCountTitleProperty.GetValue(); }
        set { DaysCountTitleProperty.SetValue(value); }
    }

    public Property<string> SecondBonusNameProperty
    {
        get { return _privateSecondBonusNameProperty; }
    }

    public string SecondBonusName
    {
        get { return SecondBonusNameProperty.GetValue(); }
        set { SecondBonusNameProperty.SetValue(value); }
    }

    public Property<string> FirstBonusNameProperty
    {
        get { return _privateFirstBonusNameProperty; }
    }

    public string FirstBonusName
    {
        get { return FirstBonusNameProperty.GetValue(); }
        set { FirstBonusNameProperty.SetValue(value); }
    }

    /// <summary>
    /// Claims the bonus first, then plays the pickup sound, then goes back; the panel is left only
    /// after the claim request has been made.
    /// </summary>
    public void Click()
    {
        Game.DailyBonusManager.GetDailyLoginBonus();
        SoundManager.Instance.PlaySoundByName("pick_up_award");
        PanelManager.Back();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        SetupParticlesSpeed();

        // If the manager's ID has no entry, the block falls back to Count - 1, so with 7 award
        // sets and an ID of 12 it shows set 6. This lookup relies on the keys running from 0
        // upward; if Count - 1 is not a key either, the indexer lookup on the next line fails.
        _id = Game.DailyBonusManager.DailyLoginBonusID;
        if (!Game.Dictionary.LoginAwards.ContainsKey(_id))
        {
            _id = Game.Dictionary.LoginAwards.Count - 1;
        }
        var awards = Game.Dictionary.LoginAwards[_id];

        // Each award set must hold at least two entries, because only indices 0 and 1 are read.
        var first = awards.List[0];
        var second = awards.List[1];

        SetImage(FirstTextureProperty, first.GetIconPath());
        SetImage(SecondTextureProperty, second.GetIconPath());

        // The (int) cast drops any fraction before the plus sign is prepended, so a value of 50
        // shows as "+50".
        FirstBonusCount = "+" + ((int)first.Value);
        SecondBonusCount = "+" + ((int)second.Value);

        FirstBonusName = first.GetLocalizedDescription();
        SecondBonusName = second.GetLocalizedDescription();
        // Formats with the possibly clamped _id, not the manager's raw ID, so the title matches
        // the awards actually shown.
        DaysCountTitle = string.Format(Language.RewardForDailyEntranceToGame_Dialog.RewardForDaysInTheGame, _id);
    }

    /// <summary>
    /// Makes every ParticleSystem found under Instance play at 1.5 times normal speed. It reads
    /// Instance, which is why it runs after base.CreateControls().
    /// </summary>
    private void SetupParticlesSpeed()
    {
        ParticleSystem[] particles = Instance.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem particleSystem in particles)
            particleSystem.playbackSpeed = 1.5f;
    }
}
