using Braredex.Vikings.Server.API.Dictionary;
using Data;
using SimpleJson;
using UnityEngine;

/// <summary>
/// A competition the user takes part in: its timer id, kind and status, the two alliances of a battle and when it ends.
/// </summary>
public class CompetitionData : BaseData
{
	public CompetitionData(JSONNode data) : base(data)
	{
		TimerId = data["id"].AsInt;
		Type = (CompetitionsType)data["type"].AsInt;
		CompetitionStatus = (CompetitionStatus)data["status"].AsInt;
		EndTime = Time.time + data["timeLeft"].AsFloat;
		Bonuses = ReadBonuses(data["bonuses"]);
		if (data["alliance1"] != null)
		{
			Alliance1 = new AllianceData(data["alliance1"]);
		}
		if (data["alliance2"] != null)
		{
			Alliance2 = new AllianceData(data["alliance2"]);
		}
		if (data["pair"] != null)
		{
			InfoPair = new CompetitionInfoPair(data["pair"]);
		}
	}

	public int TimerId { get; private set; }
	public CompetitionsType Type { get; private set; }
	public CompetitionStatus CompetitionStatus { get; private set; }
	public float EndTime { get; private set; }
	public AllianceData Alliance1 { get; private set; }
	public AllianceData Alliance2 { get; private set; }

	public int SecondsLeft
	{
		get { return (int)System.Math.Max(0, System.Math.Ceiling(EndTime - Time.time)); }
	}

	/// <summary>
	/// The alliance of the pair that is not the given one.
	/// </summary>
	public AllianceData GetOpponent(int allianceId)
	{
		if (Alliance1 != null && Alliance1.Id != allianceId)
		{
			return Alliance1;
		}
		return Alliance2 != null && Alliance2.Id != allianceId ? Alliance2 : null;
	}

	/// <summary>
	/// The two kingdoms at war in a kingdoms battle; null for other competitions.
	/// </summary>
	public CompetitionInfoPair InfoPair { get; private set; }

	public bool IsAllianceBattle
	{
		get { return Type == CompetitionsType.KingdomAllianceBattle || Type == CompetitionsType.SpecialKingdomAllianceBattle; }
	}

	/// <summary>
	/// The bonuses the competition gives while it runs, by type.
	/// </summary>
	public System.Collections.Generic.Dictionary<BonusType, int> Bonuses { get; private set; }

	private static System.Collections.Generic.Dictionary<BonusType, int> ReadBonuses(JSONNode bonuses)
	{
		var read = new System.Collections.Generic.Dictionary<BonusType, int>();
		if (bonuses != null)
		{
			foreach (JSONNode child in bonuses.Children)
			{
				var type = (BonusType)child["type"].AsInt;
				int value;
				read.TryGetValue(type, out value);
				read[type] = value + child["value"].AsInt;
			}
		}
		return read;
	}
}
