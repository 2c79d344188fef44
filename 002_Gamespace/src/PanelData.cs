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
}
