/// <summary>
/// Change callback carrying the update type and the changed data.
/// </summary>
public delegate void UpdateHandler<T>(UpdateTypes type, T data);
