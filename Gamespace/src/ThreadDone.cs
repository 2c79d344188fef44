/// <summary>
/// Callback receiving one object when work is done.
/// </summary>
public delegate void ThreadDone(object p);
