/*
 * Shows the current user's alliance city profile: name, center level, age, power and coordinates,
 * plus fixed captions, an icon and a change-name button. CreateControls sets the captions once,
 * fills the values from CoreBase.Game.User.AllianceCity and subscribes to the city-changed and
 * alliance-update events, which Clean removes. City updates refresh the values, and alliance
 * updates only recompute whether the button is enabled. The click handlers open the rename panel
 * or move the kingdom map to the city's point.
 */
using EZData;
using Braredex.Vikings.Server.API;
using System;
using UnityEngine;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.AllianceCity.CityName;
using Braredex.Vikings.Server.API.Dictionary;

public class AllianceCityProfileInfoBlock : DynamicControl
{
    #region Properties

    /// <summary>
    /// Each value below comes as a pair: a readonly Property field exposed through a ...Property
    /// getter, and a plain accessor that reads and writes through GetValue and SetValue. Setting
    /// CityName and setting CityNameProperty's value therefore change the same stored value.
    /// </summary>
    private readonly Property<string> _privateCityNameProperty = new Property<string>();
    public Property<String> CityNameProperty
    {
        get { return this._privateCityNameProperty; }
    }

    public string CityName
    {
        get { return this.CityNameProperty.GetValue(); }
        set { this.CityNameProperty.SetValue(value); }
    }

    private readonly Property<string> _privateLevelLabelProperty = new Property<string>();
    public Property<String> LevelLabelProperty
    {
        get { return this._privateLevelLabelProperty; }
    }

    public string LevelLabel
    {
        get { return this.LevelLabelProperty.GetValue(); }
        set { this.LevelLabelProperty.SetValue(value); }
    }

    private readonly Property<string> _privateAgeLabelProperty = new Property<string>();
    public Property<String> AgeLabelProperty
    {
        get { return this._privateAgeLabelProperty; }
    }

    public string AgeLabel
    {
        get { return this.AgeLabelProperty.GetValue(); }
        set { this.AgeLabelProperty.SetValue(value); }
    }

    private readonly Property<string> _privatePowerLabelProperty = new Property<string>();
    public Property<String> PowerLabelProperty
    {
        get { return this._privatePowerLabelProperty; }
    }

    public string PowerLabel
    {
        get { return this.PowerLabelProperty.GetValue(); }
        set { this.PowerLabelProperty.SetValue(value); }
    }

    private readonly Property<string> _privateCoordinatesLabelProperty = new Property<string>();
    public Property<String> CoordinatesLabelProperty
    {
        get { return this._privateCoordinatesLabelProperty; }
    }

    public string CoordinatesLabel
    {
        get { return this.CoordinatesLabelProperty.GetValue(); }
        set { this.CoordinatesLabelProperty.SetValue(value); }
    }

    private readonly Property<string> _privateLevelProperty = new Property<string>();
    public Property<String> LevelProperty
    {
        get { return this._privateLevelProperty; }
    }

    public string Level
    {
        get { return this.LevelProperty.GetValue(); }
        set { this.LevelProperty.SetValue(value); }
    }

    private readonly Property<string> _privateAgeProperty = new Property<string>();
    public Property<String> AgeProperty
    {
        get { return this._privateAgeProperty; }
    }

    public string Age
    {
        get { return this.AgeProperty.GetValue(); }
        set { this.AgeProperty.SetValue(value); }
    }

    private readonly Property<string> _privatePowerProperty = new Property<string>();
    public Property<String> PowerProperty
    {
        get { return this._privatePowerProperty; }
    }

    public string Power
    {
        get { return this.PowerProperty.GetValue(); }
        set { this.PowerProperty.SetValue(value); }
    }

    private readonly Property<string> _privateCoordinatesProperty = new Property<string>();
    public Property<String> CoordinatesProperty
    {
        get { return this._privateCoordinatesProperty; }
    }

    public string Coordinates
    {
        get { return this.CoordinatesProperty.GetValue(); }
        set { this.CoordinatesProperty.SetValue(value); }
    }

    private readonly Property<string> _privateChangeNameLabelProperty = new Property<string>();
    public Property<String> ChangeNameLabelProperty
    {
        get { return this._privateChangeNameLabelProperty; }
    }

    public string ChangeNameLabel
    {
        get { return this.ChangeNameLabelProperty.GetValue(); }
        set { this.ChangeNameLabelProperty.SetValue(value); }
    }

    /// <summary>
    /// Unlike the string pairs, this one holds a texture, and CreateControls fills it by passing
    /// the property itself to SetImage.
    /// </summary>
    private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();
    public Property<Texture2D> ImageProperty
    {
        get { return this._privateImageProperty; }
    }

    public Texture2D Image
    {
        get { return this.ImageProperty.GetValue(); }
        set { this.ImageProperty.SetValue(value); }
    }

    /// <summary>
    /// Drives the change-name button; it is true only while the user's alliance role is Leader and
    /// is recomputed on every alliance update.
    /// </summary>
    private readonly Property<bool> _privateChangeNameEnabledProperty = new Property<bool>();
    public Property<Boolean> ChangeNameEnabledProperty
    {
        get { return this._privateChangeNameEnabledProperty; }
    }

    public bool ChangeNameEnabled
    {
        get { return this.ChangeNameEnabledProperty.GetValue(); }
        set { this.ChangeNameEnabledProperty.SetValue(value); }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// A null or empty prefab falls back to the default alliance city profile prefab path.
    /// </summary>
    public AllianceCityProfileInfoBlock(string prefab = null) :
        base(!string.IsNullOrEmpty(prefab)
                ? prefab
                : "BuildingsPanel/AllianceCity/AllianceCityProfileInfoBlock")
    {
    }

    #endregion

    #region Overrides

    protected override void CreateControls()
    {
        base.CreateControls();

        // The icon path is requested once, with a fixed argument of 1, and later city updates do
        // not refresh it.
        SetImage(ImageProperty, DataHelper.GetLocationIconPath(LocationType.AllianceCity, 1));
        // Captions are set only here; later events refresh only the value fields and the button
        // state.
        LevelLabel = Language.ClanCity.CityLevel;
        AgeLabel = Language.ClanCity.CityOld;
        PowerLabel = Language.Stronghold_Dialog.Power + ":";
        CoordinatesLabel = Language.Stronghold_Dialog.Coordinates;
        ChangeNameLabel = Language.Common.ChangeTitle;

        // Values and button state are filled before subscribing, so the block is complete even if
        // no event ever fires.
        UpdateFields();
        UpdateChangeNameButton();

        // Each subscription here has a matching removal in Clean; without it the events would keep
        // calling into this control after it is cleaned.
        CoreBase.Game.AllianceCityManager.AllianceCityChanged += AllianceCityChanged;
        CoreBase.Server.Alliance.AllianceUpdate += OnAllianceUpdate;
    }

    public override void Clean()
    {
        base.Clean();

        CoreBase.Game.AllianceCityManager.AllianceCityChanged -= AllianceCityChanged;
        CoreBase.Server.Alliance.AllianceUpdate -= OnAllianceUpdate;
    }

    /// <summary>
    /// Only UpdateTypes.Update refreshes the values; any other update type is ignored, and the
    /// button state is not touched.
    /// </summary>
    private void AllianceCityChanged(UpdateTypes type)
    {
        if (type == UpdateTypes.Update)
        {
            UpdateFields();
        }
    }

    /// <summary>
    /// The alliance data passed in is not read; the button state is recomputed from
    /// CoreBase.Game.User.AllianceRole.
    /// </summary>
    private void OnAllianceUpdate(Data.AllianceData v)
    {
        UpdateChangeNameButton();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Plays the click sound first, then opens the rename panel resolved through IoCSetup with an
    /// empty PanelData.
    /// </summary>
    public void ClickChangeName()
    {
        SoundManager.Instance.PlaySoundByName("click_base");
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<ChangeAllianceCityNamePanel>(), new PanelData());
    }

    /// <summary>
    /// Reads every value fresh from the user's alliance city and turns each into a display string.
    /// The center level uses ToString, the age goes through SecondsToStringFromDays, the power gets
    /// number separators, and the location becomes a Point of X, Y and kingdom id rendered by
    /// CoordToUIString.
    /// </summary>
    private void UpdateFields()
    {
        CityName = CoreBase.Game.User.AllianceCity.CityNameOrDefault;
        Level = CoreBase.Game.User.AllianceCity.Center.Level.ToString();
        Age = CoreBase.Game.User.AllianceCity.Age.SecondsToStringFromDays();
        Power = CoreBase.Game.User.AllianceCity.Data.Power.FormatNumberWithSeparator();
        Coordinates =
            new Point(CoreBase.Game.User.AllianceCity.Data.LocationX, CoreBase.Game.User.AllianceCity.Data.LocationY, CoreBase.Game.User.AllianceCity.Data.KingdomId).CoordToUIString();
    }

    private void UpdateChangeNameButton()
    {
        ChangeNameEnabled = CoreBase.Game.User.AllianceRole == AllianceMemberRoleType.Leader;
    }

    /// <summary>
    /// Builds the same Point the coordinates text comes from, reading the city data again at click
    /// time rather than parsing the shown string.
    /// </summary>
    public void ClickCoordinates()
    {
        CoreBase.Game.KingdomManager.NavigateToLocation(new Point(CoreBase.Game.User.AllianceCity.Data.LocationX, CoreBase.Game.User.AllianceCity.Data.LocationY, CoreBase.Game.User.AllianceCity.Data.KingdomId));
    }

    #endregion
}
