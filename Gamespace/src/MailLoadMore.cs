using EZData;

/// <summary>
/// The button at the end of a paged list that asks for the next page; while a page is awaited it
/// shows the waiting sign and takes no taps.
/// </summary>
public class MailLoadMore : DynamicControl
{
    public MailLoadMore()
        : base("MailLoadMore")
    {
    }

    public event EmptyHandler Clicked;

    private readonly Property<bool> _privateIsWaitingProperty = new Property<bool>();
    public Property<bool> IsWaitingProperty { get { return _privateIsWaitingProperty; } }
    public bool IsWaiting
    {
        get { return IsWaitingProperty.GetValue(); }
        set { IsWaitingProperty.SetValue(value); }
    }

    public void Click()
    {
        if (IsWaiting || Clicked == null)
        {
            return;
        }
        Clicked();
    }
}
