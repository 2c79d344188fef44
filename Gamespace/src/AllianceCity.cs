using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Research.Data;
using SimpleJson;

/// <summary>
/// The city of the user's alliance: its name, age, place and power, its centre building, the
/// boosts it gives, its researches and the explorations under way.
/// </summary>
public class AllianceCity : global::Data.BaseData
{
	public readonly Dictionary<string, AllianceResearchData> ExplorationsQueue = new Dictionary<string, AllianceResearchData>();
	public readonly Dictionary<AllianceResearchType, int> Researches = new Dictionary<AllianceResearchType, int>();
	public readonly Dictionary<BoostType, double> Boosts = new Dictionary<BoostType, double>();

	private readonly double _age;
	private readonly float _receivedTime;

	public AllianceCity(JSONNode data) : base(data)
	{
		CityName = data["name"];
		_age = data["age"].AsDouble;
		_receivedTime = UnityEngine.Time.time;
		Data = new global::Data.AllianceCityData(data);
		Center = new global::Data.BuildingData(data["center"]);
		foreach (JSONNode child in data["boosts"].Children)
		{
			Boosts[(BoostType)child["type"].AsInt] = child["value"].AsDouble;
		}
		foreach (JSONNode child in data["researches"].Children)
		{
			Researches[(AllianceResearchType)child["type"].AsInt] = child["level"].AsInt;
		}
		FillStock(data);
		foreach (JSONNode child in data["explorationsQueue"].Children)
		{
			var research = new AllianceResearchData(child);
			ExplorationsQueue[research.QueueKey] = research;
		}
	}

	public string CityName { get; set; }
	public global::Data.AllianceCityData Data { get; private set; }
	public global::Data.BuildingData Center { get; private set; }

	/// <summary>
	/// Seconds since the city was founded.
	/// </summary>
	public double Age
	{
		get { return _age + UnityEngine.Time.time - _receivedTime; }
	}

	/// <summary>
	/// The name the alliance gave the city, or the common name while it has none.
	/// </summary>
	public string CityNameOrDefault
	{
		get { return string.IsNullOrEmpty(CityName) ? Language.ClanCity.ClanCitadel : CityName; }
	}

	public readonly Dictionary<ResourceType, global::Data.CityResourceData> Resources = new Dictionary<ResourceType, global::Data.CityResourceData>();
	public readonly Dictionary<AllianceResourceType, global::Data.AllianceResourceData> AllianceResources = new Dictionary<AllianceResourceType, global::Data.AllianceResourceData>();
	public readonly Dictionary<int, global::Data.ItemData> Items = new Dictionary<int, global::Data.ItemData>();

	/// <summary>
	/// What the city holds: the resources and the alliance resources sent to it, and its items.
	/// </summary>
	private void FillStock(JSONNode data)
	{
		foreach (JSONNode child in data["resources"].Children)
		{
			var resource = new global::Data.CityResourceData(child);
			Resources[resource.Type] = resource;
		}
		foreach (JSONNode child in data["allianceResources"].Children)
		{
			var resource = new global::Data.AllianceResourceData(child);
			AllianceResources[resource.Type] = resource;
		}
		foreach (JSONNode child in data["items"].Children)
		{
			var item = new global::Data.ItemData(child);
			Items[item.Id] = item;
		}
	}
}
