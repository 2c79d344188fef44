/// <summary>
/// Callback taking three values of types T1, T2 and T3.
/// </summary>
public delegate void Parameter3Handler<T1, T2, T3>(T1 v1, T2 v2, T3 v3);
