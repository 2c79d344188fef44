/// <summary>
/// Runs Awake, Start and Update steps on behalf of a research scroll control passed in.
/// </summary>
public interface IResearchScrollControlHelper
{
    void Awake(ResearchScrollControl control);
    void Start(ResearchScrollControl control);
    void Update(ResearchScrollControl control);
}
