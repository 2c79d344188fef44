/// <summary>
/// Content that raises events when progress starts and finishes and reports whether it is active.
/// </summary>
public interface ITabProgressContent
{
    event EmptyHandler ProgressStarted;
    event EmptyHandler ProgressFinished;
    bool IsProgressActive { get; }
}
