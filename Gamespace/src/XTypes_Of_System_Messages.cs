/*
 * Builds two parallel lists of system message texts, Message and Title, each created on first read
 * through Language.AddRange and cached in its field. Both key strings hold 41 keys, so an index
 * into one has a counterpart in the other.
 */
using SimpleJson;

public class XTypes_Of_System_Messages
{
	private JSONArray _Message;

	private JSONArray _Title;

	public JSONArray Message
	{
		get
		{
			if(_Message != null){
				return _Message;
			}
			_Message = new JSONArray();
			Language.AddRange(_Message, "id1290,id1291,id1292,id1293,id1294,id1295,id1296,id1297,id1298,id1299,id1300,id2398,id2399,id3458,id1692,id1693,id1694,id1695,id5808,id5809,id6007,id6008,id6418,id6434,id6435,id6436,id6437,id6438,id8168,id11549,id11622,id11633,id11634,id11832,id12640,id4148,id4149,id4150,id4151,id4152,id4153");
			return _Message;
		}
	}

	public JSONArray Title
	{
		get
		{
			if(_Title != null){
				return _Title;
			}
			_Title = new JSONArray();
			// The keys are not in ascending order (id4142 to id4147 come last), so position in the
			// string, not key number, is what lines this list up with Message.
			Language.AddRange(_Title, "id1279,id1280,id1281,id1282,id1283,id1284,id1285,id1286,id1287,id1288,id1289,id2396,id2397,id3457,id1688,id1689,id1690,id1691,id5810,id5811,id6009,id6010,id6439,id6440,id6441,id6442,id6443,id6444,id8169,id11548,id11621,id11632,id11635,id11833,id12641,id4142,id4143,id4144,id4145,id4146,id4147");
			return _Title;
		}
	}
}
