/*
 * The constructor subscribes to the server's research plug-in. Each queue or level event is
 * applied to the user's data and then raised again as this manager's own event, carrying the queue
 * keys or research types that the screens use. The queue handler also moves the research timers
 * and refreshes the academy pin.
 */
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>
/// Keeps the user's researches; shows the academy's pin while it stands idle.
/// </summary>
public class ResearchManager : BaseManager
{
	public bool AcademyPinn { get; private set; }

	public void UpdateAcademyPinn()
	{
		// The pin shows only when the queue is empty and the current city has an academy, so a
		// single queued research turns it off.
		AcademyPinn = User.ResearchQueue.Count == 0 && User.CurrentCity.Buildings.Values.Any(b => b.Building.Type == BuildingType.Academy);
	}

	public event Parameter2Handler<UpdateTypes, List<string>> QueueChanged;

	public ResearchManager()
	{
		CoreBase.Server.Research.QueueChanged += QueueChangedHandler;
		CoreBase.Server.Research.ResearchChanged += ResearchChangedHandler;
	}

	/// <summary>
	/// The queued research of this type, or null while none is under way.
	/// </summary>
	public static ResearchData FindResearchQueueByType(ResearchType type)
	{
		return User.ResearchQueue.Values.FirstOrDefault(r => r.Type == type);
	}

	private void QueueChangedHandler(UpdateTypes type, ResearchEventData data)
	{
		var keys = new List<string>();
		foreach (ResearchData research in data.List)
		{
			ResearchData old;
			// Any entry already under the key is dropped together with its timer first, so an
			// update replaces the timer instead of adding a second one. On Remove nothing is put
			// back.
			if (User.ResearchQueue.TryGetValue(research.QueueKey, out old))
			{
				RemoveTimer(old);
				User.ResearchQueue.Remove(research.QueueKey);
			}
			if (type != UpdateTypes.Remove)
			{
				User.ResearchQueue[research.QueueKey] = research;
				AddTimer(research);
			}
			// Keys of removed entries are reported as well.
			keys.Add(research.QueueKey);
		}
		// The pin is refreshed before listeners run, so they read the new value.
		UpdateAcademyPinn();
		if (QueueChanged != null)
		{
			QueueChanged(type, keys);
		}
	}

	private void ResearchChangedHandler(UpdateTypes type, ResearchEventData data)
	{
		foreach (ResearchData research in data.List)
		{
			if (type == UpdateTypes.Remove)
			{
				User.Researches.Remove(research.Type);
			}
			else
			{
				// Levels are stored by research type, so a later event for the same type
				// overwrites the level.
				User.Researches[research.Type] = research.Level;
			}
		}
		RaiseResearchChanged(type, data);
	}

	public event Parameter2Handler<UpdateTypes, List<ResearchType>> ResearchChanged;

	private void RaiseResearchChanged(UpdateTypes type, ResearchEventData data)
	{
		if (ResearchChanged != null)
		{
			ResearchChanged(type, data.List.Select(research => research.Type).ToList());
		}
	}
}
