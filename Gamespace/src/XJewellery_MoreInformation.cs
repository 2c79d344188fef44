/// <summary>
/// Returns four inlay-rule messages, each looked up in Language.listId by a fixed key between
/// id8205 and id8208 on every read, with no state kept.
/// </summary>
public class XJewellery_MoreInformation
{
	public string ThisSlotOnlyForStones
	{
		get
		{
			return (string)Language.listId["id8207"];
		}
	}

	public string YouCantInlayFewStoneOneType
	{
		get
		{
			return (string)Language.listId["id8206"];
		}
	}

	public string ThisSlotOnlyForRunes
	{
		get
		{
			return (string)Language.listId["id8208"];
		}
	}

	public string YouCantUseStoneWhichTypeHigherThenEquipment
	{
		get
		{
			return (string)Language.listId["id8205"];
		}
	}
}
