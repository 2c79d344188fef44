/// <summary>
/// Work that runs and returns an object result.
/// </summary>
public delegate object ThreadAction();
