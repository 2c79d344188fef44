/*
 * Supplies the captions of a task dialog: most properties look up a single fixed key in
 * Language.listId on every read, while Task_Types builds a JSONArray once through
 * Language.AddRange and then returns that same instance. The string getters keep no state; the
 * only stored value is the lazily created type list, which the first read of Task_Types fills.
 */
using SimpleJson;

public class XTasks_Dialog
{
	/// <summary>
	/// Null until Task_Types is first read; afterwards it holds the list every read returns.
	/// </summary>
	private JSONArray _Task_Types;

	public string TaskIsDone
	{
		get
		{
			return Language.listId["id2584"];
		}
	}

	public string Type
	{
		get
		{
			return Language.listId["id2579"];
		}
	}

	public string Tab_Regular
	{
		get
		{
			return Language.listId["id1150"];
		}
	}

	public string Tab_VIP
	{
		get
		{
			return Language.listId["id1148"];
		}
	}

	public string ToPerformThisTaskYouNeedAllianceJoinOneOrCreate
	{
		get
		{
			return Language.listId["id1161"];
		}
	}

	public string Time
	{
		get
		{
			return Language.listId["id2580"];
		}
	}

	public string AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn
	{
		get
		{
			return Language.listId["id2581"];
		}
	}

	public string Performed
	{
		get
		{
			return Language.listId["id1152"];
		}
	}

	public string AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn_New
	{
		get
		{
			return Language.listId["id12645"];
		}
	}

	public string Reward
	{
		get
		{
			return Language.listId["id1159"];
		}
	}

	public string YouCanRefreshListOfAvailableTasksUsingItemN
	{
		get
		{
			return Language.listId["id7504"];
		}
	}

	public string DifficultyTask
	{
		get
		{
			return Language.listId["id2583"];
		}
	}

	public string ToPerformThisTaskYouHaveToBuyVIP
	{
		get
		{
			return Language.listId["id1162"];
		}
	}

	public JSONArray Task_Types
	{
		get
		{
			if(_Task_Types != null){
				return _Task_Types;
			}
			_Task_Types = new JSONArray();
			// Seven keys in the order written; the last one, id2274, lies apart from the id1153 to
			// id1158 run before it.
			Language.AddRange(_Task_Types, "id1153,id1154,id1155,id1156,id1157,id1158,id2274");
			return _Task_Types;
		}
	}

	public string TimeLeftTillUpdateTaskList
	{
		get
		{
			return Language.listId["id1151"];
		}
	}

	public string NoAvailableTasks
	{
		get
		{
			return Language.listId["id2087"];
		}
	}

	public string Win_Name
	{
		get
		{
			return Language.listId["id1147"];
		}
	}

	public string Tab_Alliance
	{
		get
		{
			return Language.listId["id1149"];
		}
	}


	public XTasks_Dialog()
	{
	}
}
