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
	/// The city the panel acts for.
	/// </summary>
	public int CityId { get; set; }
}
