/*
 * Returns six strings, each fetched from Language.listId on every read, and a QuestsCategory
 * JSONArray that is built on first read and reused afterward.
 */
using SimpleJson;
public class XQuests_Dialog
{
	private JSONArray _QuestsCategory;

	public string QuestReward
	{
		get
		{
			return (string)Language.listId["id1928"];
		}
	}

	public string DoneForOneQuest
	{
		get
		{
			return (string)Language.listId["id730"];
		}
	}

	public string Done
	{
		get
		{
			return (string)Language.listId["id1921"];
		}
	}

	public string Recommended
	{
		get
		{
			return (string)Language.listId["id1920"];
		}
	}

	public string Connected_Win_Name
	{
		get
		{
			return (string)Language.listId["id1927"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id1926"];
		}
	}

	public JSONArray QuestsCategory
	{
		get
		{
			if (_QuestsCategory != null)
			{
				return _QuestsCategory;
			}
			_QuestsCategory = new JSONArray();
			// Eight consecutive ids, id1091 through id1098; an edit here affects only instances
			// whose array has not yet been built.
			Language.AddRange(_QuestsCategory, "id1091,id1092,id1093,id1094,id1095,id1096,id1097,id1098");
			return _QuestsCategory;
		}
	}
}
