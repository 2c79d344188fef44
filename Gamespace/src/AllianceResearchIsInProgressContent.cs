/*
 * Modal content for the alliance's running research. It shows the research name with its target
 * level, the remaining time as text, an elapsed fraction for the progress bar, and actions to
 * speed up or close. UpdatePanel runs once on creation and then every frame. UpdateData keeps one
 * queue entry cached until it has 0.1 seconds or less left and then re-reads the queue.
 * UpdateVisualData rewrites every bound value from the cached entry. If the queue is empty on the
 * first run, the panel goes back at once.
 */
using System;
using System.Linq;
using EZData;
using Research.Data;

/// <summary>
/// Информация об идущих исследованиях
/// </summary>
public class AllianceResearchIsInProgressContent : DynamicControl
{
    /// <summary>
    /// The cached queue entry. It is replaced only when missing or nearly finished, so the queue is
    /// not re-read on every frame.
    /// </summary>
    private AllianceResearchData _researchData;
    /// <summary>
    /// True only until the first UpdateData finishes; going back because of an empty queue happens
    /// only then.
    /// </summary>
    private bool _firstRun;
    private readonly Property<String> _privateTitleProperty = new Property<string>();
    private readonly Property<String> _privateDescriptionProperty = new Property<string>();
    private readonly Property<Boolean> _privateTimerVisibleProperty = new Property<bool>();
    private readonly Property<Boolean> _privateCompleteVisibleProperty = new Property<bool>();
    private readonly Property<Boolean> _privateYesButtonEnabledProperty = new Property<bool>();
    private readonly Property<String> _privateTimeTextProperty = new Property<string>();
    private readonly Property<Double> _privateTimeSecondsProperty = new Property<double>();
    private readonly Property<Double> _privateTimeScrollValueProperty = new Property<double>();

    public AllianceResearchIsInProgressContent() : base("BuildingsPanel/AllianceCity/AllianceResearchIsInProgressContent")
    {
    }

    #region Поля ввода

    /// <summary>
    /// Заполнение поля ввода Title
    /// </summary>
    public Property<String> TitleProperty
    {
        get { return _privateTitleProperty; }
    }

    /// <summary>
    /// Свойство для доступа к Title
    /// </summary>
    public String Title
    {
        get { return TitleProperty.GetValue(); }
        set { TitleProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода Description
    /// </summary>
    public Property<String> DescriptionProperty
    {
        get { return _privateDescriptionProperty; }
    }

    /// <summary>
    /// Свойство для доступа к Description
    /// </summary>
    public String Description
    {
        get { return DescriptionProperty.GetValue(); }
        set { DescriptionProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода TimerVisible
    /// </summary>
    public Property<Boolean> TimerVisibleProperty
    {
        get { return _privateTimerVisibleProperty; }
    }

    /// <summary>
    /// Свойство для доступа к TimerVisible
    /// </summary>
    public Boolean TimerVisible
    {
        get { return TimerVisibleProperty.GetValue(); }
        set { TimerVisibleProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода CompleteVisible
    /// </summary>
    public Property<Boolean> CompleteVisibleProperty
    {
        get { return _privateCompleteVisibleProperty; }
    }

    /// <summary>
    /// Свойство для доступа к CompleteVisible
    /// </summary>
    public Boolean CompleteVisible
    {
        get { return CompleteVisibleProperty.GetValue(); }
        set { CompleteVisibleProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода YesButtonEnabled
    /// </summary>
    public Property<Boolean> YesButtonEnabledProperty
    {
        get { return _privateYesButtonEnabledProperty; }
    }

    /// <summary>
    /// Свойство для доступа к YesButtonEnabled
    /// </summary>
    public Boolean YesButtonEnabled
    {
        get { return YesButtonEnabledProperty.GetValue(); }
        set { YesButtonEnabledProperty.SetValue(value); }
    }

    /// <summary>
    ///Заполнение поля ввода
    /// </summary>
    public Property<String> TimeTextProperty
    {
        get { return _privateTimeTextProperty; }
    }

    /// <summary>
    /// Свойство для доступа к TimeText
    /// </summary>
    public String TimeText
    {
        get { return TimeTextProperty.GetValue(); }
        set { TimeTextProperty.SetValue(value); }
    }

    /// <summary>
    /// Заполнение поля ввода
    /// </summary>
    public Property<Double> TimeSecondsProperty
    {
        get { return _privateTimeSecondsProperty; }
    }

    /// <summary>
    /// Свойство для доступа к TimeSeconds
    /// </summary>
    public Double TimeSeconds
    {
        get { return TimeSecondsProperty.GetValue(); }
        set
        {
            // Setting TimeSeconds also rewrites TimeText, so callers set only the number.
            TimeText = Helper.SecondsToString(value, " ");
            TimeSecondsProperty.SetValue(value);
        }
    }

    /// <summary>
    /// Заполнение поля ввода
    /// </summary>
    public Property<Double> TimeScrollValueProperty
    {
        get { return _privateTimeScrollValueProperty; }
    }

    /// <summary>
    /// Свойство для доступа к TimeScrollValue
    /// </summary>
    public Double TimeScrollValue
    {
        get { return TimeScrollValueProperty.GetValue(); }
        set { TimeScrollValueProperty.SetValue(value); }
    }

    public void OnSpeedupClick()
    {
        if (_researchData == null)
            return;
        // Opens the speed-up dialog for this entry's queue key; it does nothing when no entry is
        // cached.
        PanelManager.ShowAllianceResearchSpeedup(_researchData.QueueKey);
    }


    #endregion

    public void OnCloseClick()
    {
        PanelManager.Back();
    }

    protected override void CreateControls()
    {
        // Set before base creation so the first UpdatePanel, called just below, sees it as true.
        _firstRun = true;
        base.CreateControls();

        UpdatePanel();
    }

    protected override void FrameUpdate()
    {
        base.FrameUpdate();

        UpdatePanel();
    }

    private void UpdatePanel()
    {
        UpdateData();
        UpdateVisualData();
    }

    private void UpdateData()
    {
        AllianceCity allianceCity = CoreBase.Game.User.AllianceCity;
        // While the cached entry has more than 0.1 seconds left, the queue is not read; at 0.05
        // seconds left the queue is read again and the next entry, or none, is taken.
        if (_researchData != null && _researchData.RemainingTime > 0.1f)
            return;
        if (allianceCity.ExplorationsQueue.Count > 0)
        {
            // The first value in the queue's enumeration order is taken, and the timer is shown
            // with the completion view hidden.
            _researchData = allianceCity.ExplorationsQueue.Values.ToList()[0];
            TimerVisible = true;
            CompleteVisible = false;
        }
        else
        {
            // On a later frame an empty queue only clears the entry, so UpdateVisualData stops and
            // the last values stay on screen.
            if (_firstRun)
                PanelManager.Back();
            _researchData = null;
        }
        _firstRun = false;
    }

    private void UpdateVisualData()
    {
        // Nothing is written while the panel is cleaning or when no entry is cached.
        if (IsPanelCleaning || _researchData == null)
            return;
        Title = string.Format(Language.SpeedUpProcess_Dialog.ResearchIsImprovedUpToLevel
            , Language.ClanCity.Research_Name[(int)_researchData.Research.AllianceResearchType]
            , _researchData.Level);
        Description = Language.Message.YouAlreadyHaveSimilarProcessStronghold;
        TimerVisible = true;
        CompleteVisible = false;
        TimeSeconds = _researchData.RemainingTime;
        // Elapsed fraction of the total time: with a total of 600 and 150 remaining, this gives
        // (600 - 150) / 600 = 0.75.
        TimeScrollValue = (_researchData.TotalTime - _researchData.RemainingTime)/_researchData.TotalTime;
        YesButtonEnabled = true;
    }
}
