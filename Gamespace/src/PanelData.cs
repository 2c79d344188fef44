using System.Collections.Generic;

/// <summary>
/// What a panel is opened with: named values that its controls read.
/// </summary>
public class PanelData
{
	private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

	public T Get<T>(string key)
	{
		object value;
		return _values.TryGetValue(key, out value) ? (T)value : default(T);
	}

	public void Set(string key, object value)
	{
		_values[key] = value;
	}

	/// <summary>
	/// The city and the building spot the panel is about, when it is about one.
	/// </summary>
	public int CityId { get; set; }

	public int PlacementId { get; set; }

	/// <summary>
	/// The research a research page is opened on (None: the class list).
	/// </summary>
	public Braredex.Vikings.Server.API.Dictionary.ResearchType ResearchType
	{
		get { return Get<Braredex.Vikings.Server.API.Dictionary.ResearchType>("researchType"); }
		set { Set("researchType", value); }
	}

	public Braredex.Vikings.Server.API.Dictionary.AllianceResearchType AllianceResearchType
	{
		get { return Get<Braredex.Vikings.Server.API.Dictionary.AllianceResearchType>("allianceResearchType"); }
		set { Set("allianceResearchType", value); }
	}

	/// <summary>
	/// The panel is asked to close rather than step back through its content.
	/// </summary>
	public bool IsClose
	{
		get { return Get<bool>("isClose"); }
		set { Set("isClose", value); }
	}
}
