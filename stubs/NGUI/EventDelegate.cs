using System.Collections.Generic;

// Replacement for the NGUI library (not served by any registry): a callback kept in a list of NGUI
// event handlers (a tween's onFinished, ...).
public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback _callback;

    public EventDelegate(Callback call)
    {
        _callback = call;
    }

    public void Execute()
    {
        if (_callback != null)
            _callback();
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (var del in list.ToArray())
            del.Execute();
    }
}
