/// <summary>
/// Supplies the city screen's status and activity captions. Each property returns the
/// Language.listId string for one fixed key at the moment it is read. Nothing is cached, so a
/// change in the table shows on the next read.
/// </summary>
public class XCity_Dialog
{
	/// <summary>
	/// The class has no fields, so construction does nothing and no text is fetched until a
	/// property is read.
	/// </summary>
	public XCity_Dialog()
	{
	}

	public string OnslaughtStartsIn
	{
		get
		{
			return Language.listId["id6292"];
		}
	}

	public string TroopReturns
	{
		get
		{
			return Language.listId["id2371"];
		}
	}

	public string RecoveringWarriors
	{
		get
		{
			return Language.listId["id3136"];
		}
	}

	public string ConstructingStronghold
	{
		get
		{
			return Language.listId["id4229"];
		}
	}

	/// <summary>
	/// ConstructingBuilding, UpgradingBuilding, DemolishingBuilding and CreatingItem use adjacent
	/// keys id3132–id3135, while the short captions Construction and Training use id2019 and
	/// id2018.
	/// </summary>
	public string ConstructingBuilding
	{
		get
		{
			return Language.listId["id3132"];
		}
	}

	public string DemolishingBuilding
	{
		get
		{
			return Language.listId["id3134"];
		}
	}

	public string GoldAccount
	{
		get
		{
			return Language.listId["id1079"];
		}
	}

	public string UpgradingBuilding
	{
		get
		{
			return Language.listId["id3133"];
		}
	}

	public string TrainingWarriors
	{
		get
		{
			return Language.listId["id3138"];
		}
	}

	public string Construction
	{
		get
		{
			return Language.listId["id2019"];
		}
	}

	public string Training
	{
		get
		{
			return Language.listId["id2018"];
		}
	}

	public string MarchIsPerformed
	{
		get
		{
			return Language.listId["id2372"];
		}
	}

	/// <summary>
	/// Power here is id1081, a different key from XBookmarks_Dialog.Power.
	/// </summary>
	public string Power
	{
		get
		{
			return Language.listId["id1081"];
		}
	}

	public string Improvement
	{
		get
		{
			return Language.listId["id2337"];
		}
	}

	public string UpgradingResearch
	{
		get
		{
			return Language.listId["id3137"];
		}
	}

	public string FusingGems
	{
		get
		{
			return Language.listId["id8257"];
		}
	}

	public string RecycledResources
	{
		get
		{
			return Language.listId["id4217"];
		}
	}

	public string CreatingItem
	{
		get
		{
			return Language.listId["id3135"];
		}
	}
}
