/// <summary>
/// Supplies the localized texts of the building information view. Each property reads
/// Language.listId by one fixed key every time it is accessed and returns the result unchanged. The
/// class keeps no state and performs no checks, so rules named in the texts, such as level limits
/// or removal conditions, are not enforced here.
/// </summary>
public class XBuildingInfo
{
	public string ImproveForGold
	{
		get
		{
			return Language.listId["id1083"];
		}
	}

	public string BuildingNIsntConstructedYet
	{
		get
		{
			return Language.listId["id3155"];
		}
	}

	public string UseTorchToDestroyBuildingImmediately
	{
		get
		{
			return Language.listId["id1198"];
		}
	}

	/// <summary>
	/// Returns text only; whether the last Lazaret may be destroyed is decided elsewhere.
	/// </summary>
	public string CantDestroyLastLazaret
	{
		get
		{
			return Language.listId["id4201"];
		}
	}
	public string ImproveForResources
	{
		get
		{
			return Language.listId["id949"];
		}
	}

	public string CostOfImprove
	{
		get
		{
			return Language.listId["id950"];
		}
	}

	/// <summary>
	/// Level (id719), BuildingLevel (id859), LevelBulding (id4228) and LevelOfBuilding (id862) are
	/// four different keys. Choose by the text needed, not by the similar names.
	/// </summary>
	public string Level
	{
		get
		{
			return Language.listId["id719"];
		}
	}

	public string ReachedMaxLevelOfBuilding
	{
		get
		{
			return Language.listId["id2862"];
		}
	}

	public string BuildingLevel
	{
		get
		{
			return Language.listId["id859"];
		}
	}

	public string YouCanRemoveBuilding
	{
		get
		{
			return Language.listId["id860"];
		}
	}

	/// <summary>
	/// YouHave (id6804) and PlayerHas (id1197) are separate keys, used for the own player versus
	/// another player as their names suggest.
	/// </summary>
	public string YouHave
	{
		get
		{
			return Language.listId["id6804"];
		}
	}

	public string BuildingsRemovalInProgress
	{
		get
		{
			return Language.listId["id1070"];
		}
	}

	public string PlayerHas
	{
		get
		{
			return Language.listId["id1197"];
		}
	}

	public string ResearchLevel
	{
		get
		{
			return Language.listId["id946"];
		}
	}

	public string Destroy
	{
		get
		{
			return Language.listId["id1195"];
		}
	}

	public string BuildForGold
	{
		get
		{
			return Language.listId["id1082"];
		}
	}

	public string DisassembleBuildingForFreeTwiceFasterThanItWasBuilt
	{
		get
		{
			return Language.listId["id1199"];
		}
	}

	public string LevelBulding
	{
		get
		{
			return Language.listId["id4228"];
		}
	}

	public string Building
	{
		get
		{
			return Language.listId["id861"];
		}
	}

	public string RequirementImprove
	{
		get
		{
			return Language.listId["id855"];
		}
	}

	public string BuildingsConstructionInProgress
	{
		get
		{
			return Language.listId["id1068"];
		}
	}

	public string ProgressOfPerformance
	{
		get
		{
			return Language.listId["id2342"];
		}
	}

	public string BuildForResources
	{
		get
		{
			return Language.listId["id948"];
		}
	}

	/// <summary>
	/// Name kept with its spelling as is; renaming it breaks callers. Pairs with CostOfImprove,
	/// which reads a different key.
	/// </summary>
	public string CostOfConstraction
	{
		get
		{
			return Language.listId["id947"];
		}
	}

	public string BuildingRemoval
	{
		get
		{
			return Language.listId["id1194"];
		}
	}

	public string BuildingsAvailableForConstruction
	{
		get
		{
			return Language.listId["id11890"];
		}
	}

	public string RewardImprove
	{
		get
		{
			return Language.listId["id858"];
		}
	}

	public string Disassemble
	{
		get
		{
			return Language.listId["id1196"];
		}
	}

	public string LevelOfBuilding
	{
		get
		{
			return Language.listId["id862"];
		}
	}

	public string ParticipateInCompetitionGetReward
	{
		get
		{
			return Language.listId["id4732"];
		}
	}
}
