/// <summary>
/// Callback with no arguments and no result, used for events such as billing price loads.
/// </summary>
public delegate void EmptyHandler();
