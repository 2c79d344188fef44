using EZData;

/// <summary>
/// The badge of a competition bonus on a row: while enabled, a tap on it shows the bonus in the
/// hint it is registered with.
/// </summary>
public class CompetitionBonusControl : DynamicControl
{
    private HintControl _hint;
    private HintControl.Target _target;

    public CompetitionBonusControl()
        : base("CompetitionBonus")
    {
    }

    private readonly Property<bool> _privateEnabledProperty = new Property<bool>();
    public Property<bool> EnabledProperty { get { return _privateEnabledProperty; } }
    public bool Enabled
    {
        get { return EnabledProperty.GetValue(); }
        set { EnabledProperty.SetValue(value); }
    }

    public void Register(HintControl hint, DynamicControl scroll, EmptyHandler click, EmptyHandler closed, float showTime = 5f, int id = 0)
    {
        _hint = hint;
        _target = hint.AddTarget(this, scroll, click, closed, showTime, id);
    }

    public void Click()
    {
        if (Enabled && _hint != null)
        {
            _hint.Show(_target);
        }
    }
}
