/*
 * Holds one string, read from Language.listId on each access, and one JSONArray of 13 ids (id4337
 * through id4349) that is built through Language.AddRange on first read and cached in
 * _PhrasesAnDTips.
 */
using SimpleJson;
public class XPreloader
{
	private JSONArray _PhrasesAnDTips;

	public string WarningDownloadingGameFirstStartCanSlow
	{
		get
		{
			return (string)Language.listId["id4350"];
		}
	}

	public JSONArray PhrasesAnDTips
	{
		get
		{
			if (_PhrasesAnDTips != null)
			{
				return _PhrasesAnDTips;
			}
			_PhrasesAnDTips = new JSONArray();
			Language.AddRange(_PhrasesAnDTips, "id4337,id4338,id4339,id4340,id4341,id4342,id4343,id4344,id4345,id4346,id4347,id4348,id4349");
			return _PhrasesAnDTips;
		}
	}
}
