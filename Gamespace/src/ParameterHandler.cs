/// <summary>
/// Callback taking one value of type T.
/// </summary>
public delegate void ParameterHandler<T>(T v);
