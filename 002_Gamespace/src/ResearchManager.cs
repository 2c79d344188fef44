using System.Linq;
using DictionaryInfo;

/// <summary>
/// Keeps the user's researches; shows the academy's pin while it stands idle.
/// </summary>
public class ResearchManager : BaseManager
{
	public bool AcademyPinn { get; private set; }

	public void UpdateAcademyPinn()
	{
		AcademyPinn = User.ResearchQueue.Count == 0 && User.CurrentCity.Buildings.Values.Any(b => b.Building.Type == BuildingType.Academy);
	}
}
