/*
 * Keeps the user's alliance city in step with the server. The constructor subscribes to the city
 * plugin's exploration and research changes. Each handler updates the city's dictionaries one
 * entry at a time, then raises its own event for that entry. FindExplorationQueueByType is the
 * lookup the research progress block uses.
 */
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Research.Data;

/// <summary>
/// Keeps the alliance city's researches and its explorations queue as the server reports them.
/// </summary>
public class AllianceResearchManager : BaseManager
{
	public event Parameter2Handler<AllianceResearchType, UpdateTypes> ResearchChanged;
	public event Parameter2Handler<AllianceResearchData, UpdateTypes> ExplorationChanged;

	public AllianceResearchManager()
	{
		CoreBase.Server.AllianceCity.ExplorationsChanged += ExplorationsChangedHandler;
		CoreBase.Server.AllianceCity.ResearchesChanged += ResearchesChangedHandler;
	}

	/// <summary>
	/// The queued exploration of this type, or null while none is under way.
	/// </summary>
	public static AllianceResearchData FindExplorationQueueByType(AllianceResearchType type)
	{
		AllianceCity city = User.AllianceCity;
		return city == null ? null : city.ExplorationsQueue.Values.FirstOrDefault(r => r.Type == type);
	}

	private void ExplorationsChangedHandler(UpdateTypes type, AllianceResearchData[] list)
	{
		AllianceCity city = User.AllianceCity;
		foreach (AllianceResearchData research in list)
		{
			if (city != null)
			{
				// An add or update first removes and then re-adds, so each exploration stays keyed
				// by its queue key, and a removal simply drops it. Listeners are told even when
				// there is no city.
				city.ExplorationsQueue.Remove(research.QueueKey);
				if (type != UpdateTypes.Remove)
				{
					city.ExplorationsQueue[research.QueueKey] = research;
				}
			}
			if (ExplorationChanged != null)
			{
				ExplorationChanged(research, type);
			}
		}
	}

	private void ResearchesChangedHandler(UpdateTypes type, AllianceResearchData[] list)
	{
		AllianceCity city = User.AllianceCity;
		foreach (AllianceResearchData research in list)
		{
			if (city != null)
			{
				// Researches map a type to its level. A removal forgets the type rather than
				// setting its level to zero.
				if (type == UpdateTypes.Remove)
					city.Researches.Remove(research.Type);
				else
					city.Researches[research.Type] = research.Level;
			}
			if (ResearchChanged != null)
			{
				ResearchChanged(research.Type, type);
			}
		}
	}
}
