/// <summary>
/// Callback taking two values of types T1 and T2.
/// </summary>
public delegate void Parameter2Handler<T1, T2>(T1 v1, T2 v2);
