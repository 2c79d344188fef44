/*
 * Supplies two texts, JoinTheGame and PlayWithYourFriends, each looked up in Language.listId by a
 * fixed key on every read.
 */
using UnityEngine;

public class XInvateFriends
{
	public string JoinTheGame
	{
		get
		{
			return (string)Language.listId["id12606"];
		}
	}

	public string PlayWithYourFriends
	{
		get
		{
			return (string)Language.listId["id12605"];
		}
	}
}
