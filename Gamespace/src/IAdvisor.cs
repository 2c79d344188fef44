/// <summary>
/// Advisor contract with start, update and stop steps.
/// </summary>
public interface IAdvisor
{
    void Start();
    void UpdateAdvisor();
    void Stop();
}
