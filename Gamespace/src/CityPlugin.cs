/*
 * Turns the server's city events into typed events, most of them carrying the city id read from
 * the data's "cityId" field.
 */
using Data;
using SimpleJson;

/// <summary>
/// Tells of changes to the user's cities: names, places, skins, phantoms and resources.
/// </summary>
public class CityPlugin : BasePlugin
{
	public CityPlugin(Server server, byte id) : base(server, id)
	{
	}

	public event Parameter2Handler<int, string> CityNameChanged;
	public event Parameter2Handler<int, Point> CityPositionChanged;
	public event Parameter2Handler<int, int> CitySkinChanged;
	public event ParameterHandler<CityResourceEventData> CityResourceChanged;
	public event ParameterHandler<CityPhantomData> CityPhantomChanged;

	protected override void OnEvent(string name, JSONNode data)
	{
		// The city id is read before the switch for every event name, even those that match no
		// case or that pass their whole data on instead.
		int cityId = data["cityId"].AsInt;
		switch (name)
		{
			case "cityName":
				if (CityNameChanged != null) CityNameChanged(cityId, data["name"]);
				break;
			case "cityPosition":
				// The position packs x, y and the kingdom id into one Point, with the kingdom as
				// its third part.
				if (CityPositionChanged != null) CityPositionChanged(cityId, new Point(data["x"].AsInt, data["y"].AsInt, data["kingdomId"].AsInt));
				break;
			case "citySkin":
				if (CitySkinChanged != null) CitySkinChanged(cityId, data["skinId"].AsInt);
				break;
			case "cityResources":
				if (CityResourceChanged != null) CityResourceChanged(new CityResourceEventData(data));
				break;
			case "cityPhantom":
				if (CityPhantomChanged != null) CityPhantomChanged(new CityPhantomData(data));
				break;
			case "cityBoostSkin":
				// A missing "boost" field reaches handlers as null rather than as a BoostData.
				if (CityBoostSkinChanged != null) CityBoostSkinChanged(cityId, data["boost"] != null ? new BoostData(data["boost"]) : null);
				break;
		}
	}

	/// <summary>
	/// A city's skin boost began or ran out (null).
	/// </summary>
	public event Parameter2Handler<int, BoostData> CityBoostSkinChanged;
}
