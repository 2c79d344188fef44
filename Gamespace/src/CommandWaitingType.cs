/// <summary>
/// Phases of waiting on a command: start, end or error.
/// </summary>
public enum CommandWaitingType
{
    Start,
    End,
    Error
}
