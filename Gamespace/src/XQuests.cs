/*
 * Supplies one string, looked up in Language.listId on each read, and two JSONArrays that are each
 * built once through Language.AddRange and then cached.
 */
using SimpleJson;
public class XQuests
{
	private JSONArray _typeQuest;

	private JSONArray _descriptionQuest;

	public string TemporaryText_AllQuestsMade
	{
		get
		{
			return (string)Language.listId["id7450"];
		}
	}

	public JSONArray typeQuest
	{
		get
		{
			if (_typeQuest != null)
			{
				return _typeQuest;
			}
			_typeQuest = new JSONArray();
			// Eight ids, id671 through id678; descriptionQuest takes the next eight, id679 through
			// id686, so both arrays are fed the same count.
			Language.AddRange(_typeQuest, "id671,id672,id673,id674,id675,id676,id677,id678");
			return _typeQuest;
		}
	}

	public JSONArray descriptionQuest
	{
		get
		{
			if (_descriptionQuest != null)
			{
				return _descriptionQuest;
			}
			_descriptionQuest = new JSONArray();
			Language.AddRange(_descriptionQuest, "id679,id680,id681,id682,id683,id684,id685,id686");
			return _descriptionQuest;
		}
	}
}
