/*
 * Holds three lazily built lists of building texts: short descriptions, names and full
 * descriptions. Each list is filled on first read from its own key string through
 * Language.AddRange and then cached for the life of the instance. Each getter stores its new
 * SimpleJson.JSONArray in the backing field before filling it, so later reads return that same
 * array without rebuilding it.
 */
using System.Collections.Generic;

public class XBuildings_1
{
	private SimpleJson.JSONArray _Description_short;

	public SimpleJson.JSONArray Description_short
	{
		get
		{
			if (_Description_short != null)
			{
				return _Description_short;
			}
			_Description_short = (new SimpleJson.JSONArray());
			// Each of this class's three key strings lists 21 keys. Callers that use one index
			// across the lists rely on the counts and orders staying aligned.
			Language.AddRange(_Description_short, "id1727,id1728,id1729,id1739,id1740,id1741,id1742,id1743,id1744,id1745,id1746,id1747,id1748,id1839,id1840,id1841,id1842,id1843,id1844,id2021,id2192");
			return _Description_short;
		}
	}

	private SimpleJson.JSONArray _Name;

	public SimpleJson.JSONArray Name
	{
		get
		{
			if (_Name != null)
			{
				return _Name;
			}
			_Name = (new SimpleJson.JSONArray());
			// Names come from a separate key range from the descriptions; order here must match
			// the other two strings for index pairing.
			Language.AddRange(_Name, "id2242,id2261,id2262,id2523,id2524,id2525,id2526,id3081,id3082,id3083,id3084,id3085,id3086,id3087,id3088,id3089,id3090,id3091,id3092,id3093,id3094");
			return _Name;
		}
	}

	private SimpleJson.JSONArray _Description_full;

	public SimpleJson.JSONArray Description_full
	{
		get
		{
			if (_Description_full != null)
			{
				return _Description_full;
			}
			_Description_full = (new SimpleJson.JSONArray());
			Language.AddRange(_Description_full, "id877,id878,id879,id880,id881,id882,id883,id884,id885,id886,id887,id888,id889,id890,id891,id1024,id1025,id1026,id1027,id1028,id1029");
			return _Description_full;
		}
	}
}
