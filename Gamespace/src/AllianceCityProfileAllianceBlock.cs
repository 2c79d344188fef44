/*
 * Shows the player's alliance summary: the tag and name, the leader, the power, the member count
 * and the crest images. All of it goes through EZData properties that the prefab binds to. The
 * constructor subscribes to the alliance manager's AllianceChanged event, and Clean unsubscribes.
 * CreateControls fills the values once the controls exist, and the event handler refills them
 * later but ignores changes that arrive before creation. UpdateData writes only when the user
 * belongs to an alliance. SetAllianceTexture turns the alliance's crest string into dictionary
 * lookups for the icon and form textures.
 */
using System;
using EZData;
using UnityEngine;

public class AllianceCityProfileAllianceBlock : DynamicControl
{
    /// <summary>
    /// Backing stores for the bound values; each public Property getter exposes one of these, and
    /// each plain property reads or writes through it.
    /// </summary>
    private readonly Property<string> _privateAllianceNameProperty = new Property<string>();
    private readonly Property<string> _privateLeaderLabelProperty = new Property<string>();
    private readonly Property<string> _privatePowerLabelProperty = new Property<string>();
    private readonly Property<string> _privateMembersLabelProperty = new Property<string>();
    private readonly Property<string> _privateLeaderProperty = new Property<string>();
    private readonly Property<string> _privatePowerProperty = new Property<string>();
    private readonly Property<string> _privateMembersProperty = new Property<string>();
    private readonly Property<Texture2D> _privateAllianceFormImageProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _privateAllianceIconImageProperty = new Property<Texture2D>();
    private readonly Property<string> _privateAllianceDetailsLabelProperty = new Property<string>();

    public AllianceCityProfileAllianceBlock() : base(
        "BuildingsPanel/AllianceCity/AllianceCityProfileAllianceBlock")
    {
        // The subscription is made in the constructor, before any controls exist, which is why the
        // handler checks IsCreated before touching them.
        CoreBase.Game.AllianceManager.AllianceChanged += AllianceManagerOnAllianceChanged;
    }

    #region Поля ввода

    /// <summary>
    /// Заполнение поля ввода AllianceName
    /// </summary>
    public Property<string> AllianceNameProperty
    {
        get { return _privateAllianceNameProperty; }
    }

    /// <summary>
    /// Свойство для доступа к AllianceName
    /// </summary>
    public string AllianceName
    {
        get { return AllianceNameProperty.GetValue(); }
        set { AllianceNameProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода LeaderLabel
    /// </summary>
    public Property<string> LeaderLabelProperty
    {
        get { return _privateLeaderLabelProperty; }
    }

    /// <summary>
    /// Свойство для доступа к LeaderLabel
    /// </summary>
    public string LeaderLabel
    {
        get { return LeaderLabelProperty.GetValue(); }
        set { LeaderLabelProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода PowerLabel
    /// </summary>
    public Property<string> PowerLabelProperty
    {
        get { return _privatePowerLabelProperty; }
    }

    /// <summary>
    /// Свойство для доступа к PowerLabel
    /// </summary>
    public string PowerLabel
    {
        get { return PowerLabelProperty.GetValue(); }
        set { PowerLabelProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода MembersLabel
    /// </summary>
    public Property<string> MembersLabelProperty
    {
        get { return _privateMembersLabelProperty; }
    }

    /// <summary>
    /// Свойство для доступа к MembersLabel
    /// </summary>
    public string MembersLabel
    {
        get { return MembersLabelProperty.GetValue(); }
        set { MembersLabelProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода Leader
    /// </summary>
    public Property<string> LeaderProperty
    {
        get { return _privateLeaderProperty; }
    }

    /// <summary>
    /// Свойство для доступа к Leader
    /// </summary>
    public string Leader
    {
        get { return LeaderProperty.GetValue(); }
        set { LeaderProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода Power
    /// </summary>
    public Property<string> PowerProperty
    {
        get { return _privatePowerProperty; }
    }

    /// <summary>
    /// Свойство для доступа к Power
    /// </summary>
    public string Power
    {
        get { return PowerProperty.GetValue(); }
        set { PowerProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода Members
    /// </summary>
    public Property<string> MembersProperty
    {
        get { return _privateMembersProperty; }
    }

    /// <summary>
    /// Свойство для доступа к Members
    /// </summary>
    public string Members
    {
        get { return MembersProperty.GetValue(); }
        set { MembersProperty.SetValue(value); }
    }

    public Property<Texture2D> AllianceFormImageProperty
    {
        get { return _privateAllianceFormImageProperty; }
    }

    public Texture2D AllianceFormImage
    {
        get { return AllianceFormImageProperty.GetValue(); }
        set { AllianceFormImageProperty.SetValue(value); }
    }

    public Property<Texture2D> AllianceIconImageProperty
    {
        get { return _privateAllianceIconImageProperty; }
    }

    public Texture2D AllianceIconImage
    {
        get { return AllianceIconImageProperty.GetValue(); }
        set { AllianceIconImageProperty.SetValue(value); }
    }

    public Property<string> AllianceDetailsLabelProperty
    {
        get { return _privateAllianceDetailsLabelProperty; }
    }

    public string AllianceDetailsLabel
    {
        get { return AllianceDetailsLabelProperty.GetValue(); }
        set { AllianceDetailsLabelProperty.SetValue(value); }
    }

    #endregion

    private void AllianceManagerOnAllianceChanged(UpdateTypes updateTypes)
    {
        // Changes that arrive before CreateControls has run are dropped; CreateControls calls
        // UpdateData itself, so nothing is lost.
        if (!IsCreated)
            return;

        UpdateData();
    }

    #region Overrides of DynamicControl

    public override void Clean()
    {
        base.Clean();
        // Unsubscribing here stops the alliance manager from calling into a cleaned control; the
        // constructor's subscription has no other matching removal.
        CoreBase.Game.AllianceManager.AllianceChanged -= AllianceManagerOnAllianceChanged;
    }

    #endregion

    /// <summary>
    /// Opens the full alliance panel and plays the "alliance" sound with an empty second argument.
    /// </summary>
    public void ClickAllianceDetails()
    {
        PanelManager.Instance.OpenPanel(typeof (AlliancePanel));
        SoundManager.Instance.PlaySoundByName("alliance", string.Empty);
    }

    protected override void CreateControls()
    {
        base.CreateControls();

        UpdateData();
    }

    /// <summary>
    /// Subclasses can override this to change the details button caption; the default is the common
    /// "Alliance" text.
    /// </summary>
    protected virtual string GetAllianceButtonText()
    {
        return Language.Common.Alliance;
    }

    private void UpdateData()
    {
        // When the user has no alliance nothing is written, so the bound fields keep whatever they
        // held before.
        if (CoreBase.Game.User.Alliance != null)
        {
            AllianceName =
                AllianceName =
                    string.Format("[{0}] {1}", CoreBase.Game.User.Alliance.Tag, CoreBase.Game.User.Alliance.Name);
            LeaderLabel = Language.Alliance_PlayerNotIn_Dialog.Leader;
            PowerLabel = Language.Alliance_PlayerNotIn_Dialog.Power;
            MembersLabel = Language.Alliance_PlayerNotIn_Dialog.Participants;
            Leader = DataHelper.GetUserName(CoreBase.Game.User.Alliance.Leader);
            // Power is written with "," passed as the thousands separator.
            Power = Helper.FormatNumberWithSeparator(CoreBase.Game.User.Alliance.Power, ",");
            Members = CoreBase.Game.User.Alliance.MembersCount.ToString();
            AllianceDetailsLabel = GetAllianceButtonText();
            // Texture setup runs last and may return early, which leaves the text fields filled
            // but the images unchanged.
            SetAllianceTexture();
        }
    }

    private void SetAllianceTexture()
    {
        // The crest string must split on ';' into exactly four parts, in order icon, form, color
        // and background, for example "3;1;2;0"; any other count leaves the images untouched.
        string[] splitted = CoreBase.Game.User.Alliance.Gerb.Split(';');
        if (splitted.Length != 4)
            return;
        string iconId = splitted[0];
        string formId = splitted[1];
        string colorId = splitted[2];
        string bgroundId = splitted[3];
        // An empty part also aborts the lookup. The background part is only checked for being
        // non-empty.
        if (iconId.Length <= 0 || formId.Length <= 0 || colorId.Length <= 0 || bgroundId.Length <= 0)
            return;

        // Dictionary keys are the parsed id plus one, so iconId "3" reads entry 4. A part that is
        // not numeric makes Convert.ToInt32 throw.
        string iconTexture = CoreBase.Game.Dictionary.AllianceCrestsIcons[Convert.ToInt32(iconId) + 1].AssetId;
        SetImage(AllianceIconImageProperty, iconTexture, false);

        // The form texture is looked up inside the chosen color entry, so colorId "2" and formId
        // "1" read AllianceCrestsColors[3].Forms[2].
        CrestColor colorObject = CoreBase.Game.Dictionary.AllianceCrestsColors[Convert.ToInt32(colorId) + 1];
        string formTexture = colorObject.Forms[Convert.ToInt32(formId) + 1].AssetId;
        SetImage(AllianceFormImageProperty, formTexture, false);
    }
}
