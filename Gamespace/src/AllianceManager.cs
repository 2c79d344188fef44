/*
 * Mirrors the server's alliance events into the user's state. The constructor subscribes to the
 * alliance plugin, and each handler first writes into User and then raises the manager's own
 * event, so listeners read state that is already updated. Joining, changing and leaving all go
 * through SetAlliance, and leaving stores null. Clan-store item changes are merged by id and
 * reported as the list of ids they touched.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>
/// Keeps the user's alliance as the server reports it and tells when it is joined, changed or left.
/// </summary>
public class AllianceManager : BaseManager
{
	public event ParameterHandler<UpdateTypes> AllianceChanged;

	public AllianceManager()
	{
		CoreBase.Server.Alliance.AllianceAdded += v => SetAlliance(v, UpdateTypes.Add);
		CoreBase.Server.Alliance.AllianceUpdate += v => SetAlliance(v, UpdateTypes.Update);
		CoreBase.Server.Alliance.AllianceRemoved += () => SetAlliance(null, UpdateTypes.Remove);
		SubscribeCore();
	}

	private void SetAlliance(AllianceData alliance, UpdateTypes type)
	{
		User.Alliance = alliance;
		if (AllianceChanged != null)
		{
			AllianceChanged(type);
		}
	}

	public event ParameterHandler<List<int>> AllianceItemsChanged;
	public event ParameterHandler<AllianceMarketHistoryEventData> AllianceMarketHistoryAdd;

	/// <summary>
	/// Asks the server for an alliance's card; the user's own alliance and its members are
	/// refreshed from the answer.
	/// </summary>
	public void GetAllianceInfo(int allianceId)
	{
		CoreBase.Server.Alliance.GetAllianceInfo(allianceId);
	}

	private void SubscribeCore()
	{
		CoreBase.Server.Alliance.AllianceInfo += AllianceInfoHandler;
		CoreBase.Server.Alliance.AllianceItemsChanged += AllianceItemsChangedHandler;
		CoreBase.Server.Alliance.AllianceMarketHistory += AllianceMarketHistoryHandler;
		CoreBase.Server.Alliance.UserHelpRequestAdded += UserHelpRequestAddedHandler;
	}

	private void AllianceInfoHandler(AllianceData alliance)
	{
		// A card for any other alliance is ignored here, so viewing another clan never replaces
		// the user's own alliance or its member list.
		if (User.Alliance != null && User.Alliance.Id == alliance.Id)
		{
			User.Alliance = alliance;
			User.AllianceMembers = alliance.Members;
		}
	}

	private void AllianceItemsChangedHandler(ItemEventData data)
	{
		var ids = new List<int>();
		foreach (ItemData item in data.List)
		{
			User.AllianceMarketItems[item.Id] = item;
			ids.Add(item.Id);
		}
		if (AllianceItemsChanged != null)
		{
			AllianceItemsChanged(ids);
		}
	}

	private void AllianceMarketHistoryHandler(AllianceMarketHistoryEventData data)
	{
		if (AllianceMarketHistoryAdd != null)
		{
			AllianceMarketHistoryAdd(data);
		}
	}

	private void UserHelpRequestAddedHandler(HelpType type, string queueKey)
	{
		User.HelpRequests.Add(new KeyValuePair<HelpType, string>(type, queueKey));
	}
}
