/*
 * Provides texts for using or buying items in bulk. Plain string getters look up a fixed key in
 * Language.listId on every read. longTap_Btns is a JSON array that is created on first read,
 * handed with four ids to Language.AddRange, and then kept and returned as the same instance.
 */
using UnityEngine;

public class XItems_Mass_Use
{
	/// <summary>
	/// Null until longTap_Btns is first read and never cleared afterwards, so any change a caller
	/// makes to the returned array persists for this instance.
	/// </summary>
	private SimpleJson.JSONArray _longTap_Btns;

	public string useItemCaption
	{
		get
		{
			return (string)Language.listId["id12130"];
		}
	}

	public string buyAndUseItemCaption
	{
		get
		{
			return (string)Language.listId["id12137"];
		}
	}

	public string MoreForWeb
	{
		get
		{
			return (string)Language.listId["id12687"];
		}
	}

	public string Used
	{
		get
		{
			return (string)Language.listId["id12478"];
		}
	}

	public string massUseItems
	{
		get
		{
			return (string)Language.listId["id12131"];
		}
	}

	public string Buyed
	{
		get
		{
			return (string)Language.listId["id12477"];
		}
	}

	public string amountAndPrice
	{
		get
		{
			return (string)Language.listId["id12136"];
		}
	}

	public string amountItems
	{
		get
		{
			return (string)Language.listId["id12133"];
		}
	}

	public string resultUsing
	{
		get
		{
			return (string)Language.listId["id12132"];
		}
	}

	public string buyItemCaption
	{
		get
		{
			return (string)Language.listId["id12134"];
		}
	}

	public SimpleJson.JSONArray longTap_Btns
	{
		get
		{
			if ((SimpleJson.JSONNode)this._longTap_Btns != (object)null)
			{
				return this._longTap_Btns;
			}
			this._longTap_Btns = new SimpleJson.JSONArray();
			Language.AddRange(this._longTap_Btns, "id12126,id12127,id12128,id12129");
			return this._longTap_Btns;
		}
	}

	public string massBuyAndUseItems
	{
		get
		{
			return (string)Language.listId["id12138"];
		}
	}

	public string massBuyItems
	{
		get
		{
			return (string)Language.listId["id12135"];
		}
	}
}
