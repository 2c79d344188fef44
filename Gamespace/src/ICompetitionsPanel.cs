/// <summary>
/// A panel of the competitions, from which a research page may be opened.
/// </summary>
public interface ICompetitionsPanel
{
}
