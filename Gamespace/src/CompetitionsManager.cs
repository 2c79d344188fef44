using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// Keeps the user's competitions as the server reports them and tells when one opens, changes status or is deleted.
/// </summary>
public class CompetitionsManager : BaseManager
{
	public event ParameterHandler<CompetitionData> Opened;
	public event ParameterHandler<CompetitionData> UpdateStatus;
	public event ParameterHandler<CompetitionData> Deleted;

	public CompetitionsManager()
	{
		CoreBase.Server.Competition.CompetitionOpened += OpenedHandler;
		CoreBase.Server.Competition.CompetitionStatus += StatusHandler;
		CoreBase.Server.Competition.CompetitionDeleted += DeletedHandler;
		Opened += RaiseChanged;
		UpdateStatus += RaiseChanged;
		Deleted += RaiseChanged;
	}

	/// <summary>
	/// The kingdoms' battle the user takes part in (any of its kinds), 0 when there is none.
	/// </summary>
	public int KingdomBattleCompetitionId
	{
		get
		{
			foreach (CompetitionData competition in User.Competitions.Values)
			{
				if (competition.Type >= CompetitionsType.KingdomsBattle)
				{
					return competition.TimerId;
				}
			}
			return 0;
		}
	}

	private void OpenedHandler(CompetitionData data)
	{
		User.Competitions[data.TimerId] = data;
		if (Opened != null)
		{
			Opened(data);
		}
	}

	private void StatusHandler(CompetitionData data)
	{
		User.Competitions[data.TimerId] = data;
		if (UpdateStatus != null)
		{
			UpdateStatus(data);
		}
	}

	private void DeletedHandler(CompetitionData data)
	{
		User.Competitions.Remove(data.TimerId);
		if (Deleted != null)
		{
			Deleted(data);
		}
	}

	/// <summary>
	/// A competition opened, changed status or was deleted.
	/// </summary>
	public event EmptyHandler Changed;

	/// <summary>
	/// The bonus of the type that the running competitions give, added up.
	/// </summary>
	public int GetCurrentAndEqualBonusesValue(BonusType type)
	{
		int total = 0;
		foreach (CompetitionData competition in User.Competitions.Values)
		{
			int value;
			if ((competition.CompetitionStatus == CompetitionStatus.Started || competition.CompetitionStatus == CompetitionStatus.Active)
				&& competition.Bonuses.TryGetValue(type, out value))
			{
				total += value;
			}
		}
		return total;
	}

	private void RaiseChanged(CompetitionData data)
	{
		if (Changed != null)
		{
			Changed();
		}
	}
}
