/// <summary>
/// Handles a back request and returns a bool result to the caller.
/// </summary>
public interface IRequireBack
{
    bool Back();
}
