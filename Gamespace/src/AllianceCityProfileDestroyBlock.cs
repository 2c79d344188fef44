/*
 * Tells the player whether they may destroy the alliance city. Alliance leaders get permission
 * text and a visible destroy button; others get an explanation and the button hidden.
 * CreateControls subscribes to the server's AllianceUpdate event and Clean unsubscribes. Every
 * update re-runs UpdateData, so the texts follow the player's current leadership state.
 */
using System;
using EZData;

public class AllianceCityProfileDestroyBlock : DynamicControl
{
    private readonly Property<String> _privateTextProperty = new Property<string>();
    private readonly Property<String> _privateDestroyButtonTextProperty = new Property<string>();
    private readonly Property<Boolean> _privateButtonVisibleProperty = new Property<bool>();

    public AllianceCityProfileDestroyBlock()
        : base("BuildingsPanel/AllianceCity/AllianceCityProfileDestroyBlock")
    {
    }

    #region Поля ввода

    /// <summary>
    /// Заполнение поля ввода Text
    /// </summary>
    public Property<String> TextProperty
    {
        get { return _privateTextProperty; }
    }

    /// <summary>
    /// Свойство для доступа к Text
    /// </summary>
    public String Text
    {
        get { return TextProperty.GetValue(); }
        set { TextProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода DestroyButtonText
    /// </summary>
    public Property<String> DestroyButtonTextProperty
    {
        get { return _privateDestroyButtonTextProperty; }
    }

    /// <summary>
    /// Свойство для доступа к DestroyButtonText
    /// </summary>
    public String DestroyButtonText
    {
        get { return DestroyButtonTextProperty.GetValue(); }
        set { DestroyButtonTextProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода ButtonVisible
    /// </summary>
    public Property<Boolean> ButtonVisibleProperty
    {
        get { return _privateButtonVisibleProperty; }
    }

    /// <summary>
    /// Свойство для ButtonVisible
    /// </summary>
    public Boolean ButtonVisible
    {
        get { return ButtonVisibleProperty.GetValue(); }
        set { ButtonVisibleProperty.SetValue(value); }
    }
    #endregion

    public void ClickDestroy()
    {
        // Opens the destroy-alliance-city confirmation dialog, passing true.
        PanelManager.ShowDestroyAllianceCityDialog(true);
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Unlike the alliance block, this control subscribes only once its controls exist, so
        // updates never reach it before creation.
        CoreBase.Server.Alliance.AllianceUpdate += OnAllianceUpdate;
        UpdateData();
    }

    public override void Clean()
    {
        base.Clean();
        CoreBase.Server.Alliance.AllianceUpdate -= OnAllianceUpdate;
    }

    /// <summary>
    /// The update payload is ignored; leadership is re-read through DataHelper instead.
    /// </summary>
    private void OnAllianceUpdate(Data.AllianceData v)
    {
        UpdateData();
    }

    private void UpdateData()
    {
        if (DataHelper.IsUserAllianceLeader())
        {
            Text = Language.ClanCity.YouCanDestroyCity;
            ButtonVisible = true;
        }
        else
        {
            Text = Language.ClanCity.OnlyClanChiefHasRightDestroyStronghold;
            ButtonVisible = false;
        }
        // The button caption is set in both cases, even when the button is hidden.
        DestroyButtonText = Language.ClanCity.DestroyCity_btn;
    }
}
