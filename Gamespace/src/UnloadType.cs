/// <summary>
/// Unload modes: normal, normal skipping unload, or immediate.
/// </summary>
public enum UnloadType
{
    Normal,
    NormalSkipUnload,
    Immediately
}
