using SimpleJson;

/// <summary>
/// The two kingdoms that a kingdoms battle sets against each other.
/// </summary>
public class CompetitionInfoPair
{
	public CompetitionInfoPair(JSONNode data)
	{
		KingdomId1 = data["kingdomId1"].AsInt;
		KingdomId2 = data["kingdomId2"].AsInt;
	}

	public int KingdomId1 { get; private set; }
	public int KingdomId2 { get; private set; }
}
