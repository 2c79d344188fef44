/*
 * Supplies a set of texts by id in two ways: most properties read one fixed id from
 * Language.listId and cast it to string on each access, while five JSONArray properties build a
 * list once per instance from a comma-separated id string through Language.AddRange and keep it in
 * a private backing field. The string properties therefore reflect the table at the moment of each
 * read, whereas each array reflects whatever it held after the AddRange call on its first read for
 * that instance. No property depends on another, so they can be read in any order.
 */
using SimpleJson;

public class XAdvisor
{
	/// <summary>
	/// Backing fields for the five lazily built arrays; null means not built yet for this instance,
	/// and each is set once by its getter and never cleared, so getting a fresh build needs a new
	/// XAdvisor.
	/// </summary>
	private JSONArray _Advisor_Name;
	private JSONArray _AdvisorQuality;
	private JSONArray _Skills_Description;
	private JSONArray _Skills_Description_Short;
	private JSONArray _Skills_Name;
	/// <summary>
	/// String properties such as this one do no caching: each read repeats the Language.listId
	/// lookup, so unlike the arrays below they pick up any change made to the table between reads.
	/// </summary>
	public string Ability
	{
		get
		{
			return (string)Language.listId["id4547"];
		}
	}
	public string ActionImpossibleAdvisorMarch
	{
		get
		{
			return (string)Language.listId["id4548"];
		}
	}
	public string AdviserAchievedLevelInitiations
	{
		get
		{
			return (string)Language.listId["id4549"];
		}
	}
	public string AdviserAchievedLevelInitiations_AbilityImproved
	{
		get
		{
			return (string)Language.listId["id4550"];
		}
	}
	public string AdviserAchievedLevelInitiations_MaxLevel
	{
		get
		{
			return (string)Language.listId["id4551"];
		}
	}
	public string AdviserBtn
	{
		get
		{
			return (string)Language.listId["id4552"];
		}
	}
	public string Advisers_Tab
	{
		get
		{
			return (string)Language.listId["id4553"];
		}
	}
	public string AdvisersWhichYouCanSummon
	{
		get
		{
			return (string)Language.listId["id4554"];
		}
	}
	/// <summary>
	/// Builds the array on first read from three ids, then returns that same instance on every
	/// later read; callers share it, so modifying the returned array changes what every later
	/// reader of this XAdvisor sees.
	/// </summary>
	public JSONArray Advisor_Name
	{
		get
		{
			if (this._Advisor_Name != null)
			{
				return this._Advisor_Name;
			}
			// The field is assigned before AddRange runs, so if AddRange throws, the array stays
			// cached as it stood at the throw and later reads return it without calling AddRange
			// again.
			this._Advisor_Name = new JSONArray();
			Language.AddRange(this._Advisor_Name, "id4555,id4556,id4557");
			return this._Advisor_Name;
		}
	}
	public string AdvisorBtn
	{
		get
		{
			return (string)Language.listId["id4558"];
		}
	}
	public string AdvisorEquipment
	{
		get
		{
			return (string)Language.listId["id4559"];
		}
	}
	public string AdvisorNotAbleReachTargetAndReturnedCity
	{
		get
		{
			return (string)Language.listId["id4560"];
		}
	}
	/// <summary>
	/// Same build-once pattern as Advisor_Name, here over seven consecutive ids, id4561 through
	/// id4567, listed in ascending order in the id string.
	/// </summary>
	public JSONArray AdvisorQuality
	{
		get
		{
			if (this._AdvisorQuality != null)
			{
				return this._AdvisorQuality;
			}
			this._AdvisorQuality = new JSONArray();
			Language.AddRange(this._AdvisorQuality, "id4561,id4562,id4563,id4564,id4565,id4566,id4567");
			return this._AdvisorQuality;
		}
	}
	public string AdvisorReachedMaxStageInitiation
	{
		get
		{
			return (string)Language.listId["id4568"];
		}
	}
	public string AdvisorSkill
	{
		get
		{
			return (string)Language.listId["id4569"];
		}
	}
	public string AdvosorInMarch
	{
		get
		{
			return (string)Language.listId["id4570"];
		}
	}
	public string CloseWindowAfterSendingShaman
	{
		get
		{
			return (string)Language.listId["id4571"];
		}
	}
	public string DevelopSkillsShamanOpenSlot
	{
		get
		{
			return (string)Language.listId["id4572"];
		}
	}
	public string ExpelThiSpiritNecessaryStudyKnowledge
	{
		get
		{
			return (string)Language.listId["id4573"];
		}
	}
	public string ExperienceBonusShaman
	{
		get
		{
			return (string)Language.listId["id4574"];
		}
	}
	public string ExpulsionOfSpiritImpossible
	{
		get
		{
			return (string)Language.listId["id4575"];
		}
	}
	public string ExpulsionOfSpiritImpossible_Text
	{
		get
		{
			return (string)Language.listId["id4576"];
		}
	}
	public string ForBanishSpiritShamanNeedPower
	{
		get
		{
			return (string)Language.listId["id4577"];
		}
	}
	public string ForBanishSpiritShamanNeedPower_BuyShop
	{
		get
		{
			return (string)Language.listId["id4578"];
		}
	}
	public string ForBunishSpiritNeedHallMysteriesAndSummonAdvisor
	{
		get
		{
			return (string)Language.listId["id4579"];
		}
	}
	public string HideAdvisorBonuses
	{
		get
		{
			return (string)Language.listId["id4580"];
		}
	}
	public string HowToSummon
	{
		get
		{
			return (string)Language.listId["id4581"];
		}
	}
	public string IncreaseTheLevel
	{
		get
		{
			return (string)Language.listId["id4582"];
		}
	}
	public string InvaderAdvisor_Navigator
	{
		get
		{
			return (string)Language.listId["id4583"];
		}
	}
	public string InvaderAdvisorWasExpelled
	{
		get
		{
			return (string)Language.listId["id4584"];
		}
	}
	public string InvaidersAdvisorDescription
	{
		get
		{
			return (string)Language.listId["id4585"];
		}
	}
	public string LairInvaderAdvisor_Navigator
	{
		get
		{
			return (string)Language.listId["id4586"];
		}
	}
	public string MarchLedHeroOrAdviserTakeBonuses
	{
		get
		{
			return (string)Language.listId["id4587"];
		}
	}
	public string MaximumAmountPowerShaman
	{
		get
		{
			return (string)Language.listId["id4588"];
		}
	}
	public string MaximumBonusesFromSkillsShaman
	{
		get
		{
			return (string)Language.listId["id4589"];
		}
	}
	public string NeedaAdvisor_Text
	{
		get
		{
			return (string)Language.listId["id4590"];
		}
	}
	public string NeedAdvisor_Way
	{
		get
		{
			return (string)Language.listId["id4591"];
		}
	}
	public string NeedAdvisorCaption
	{
		get
		{
			return (string)Language.listId["id4592"];
		}
	}
	public string NotEnoughPowerCaption
	{
		get
		{
			return (string)Language.listId["id4593"];
		}
	}
	public string OrderParameter
	{
		get
		{
			return (string)Language.listId["id4594"];
		}
	}
	public string Power
	{
		get
		{
			return (string)Language.listId["id4595"];
		}
	}
	public string PurchaseShamansExperience
	{
		get
		{
			return (string)Language.listId["id4596"];
		}
	}
	public string PurchaseShamansPower
	{
		get
		{
			return (string)Language.listId["id4597"];
		}
	}
	public string RequiredAmountPowerRestoredThrough
	{
		get
		{
			return (string)Language.listId["id4598"];
		}
	}
	public string RequiredAmountPowerRestoredThrough_BuyStore
	{
		get
		{
			return (string)Language.listId["id4599"];
		}
	}
	public string RestorePower
	{
		get
		{
			return (string)Language.listId["id4600"];
		}
	}
	public string Selected
	{
		get
		{
			return (string)Language.listId["id4601"];
		}
	}
	public string SeriesAttackSpiritIncreasesDamageShaman
	{
		get
		{
			return (string)Language.listId["id4602"];
		}
	}
	public string ShamanIsInTown
	{
		get
		{
			return (string)Language.listId["id4603"];
		}
	}
	public string Shamanlevel
	{
		get
		{
			return (string)Language.listId["id4604"];
		}
	}
	public string ShamanMakesMarchCouldNotBanishSpirit
	{
		get
		{
			return (string)Language.listId["id4605"];
		}
	}
	public string ShamanMakesMarche
	{
		get
		{
			return (string)Language.listId["id4606"];
		}
	}
	public string ShamanMaximumLevelStageInitiationUpNextStepInitiation
	{
		get
		{
			return (string)Language.listId["id4607"];
		}
	}
	public string ShamanNotSelectedInHallSacramentsYouChoose
	{
		get
		{
			return (string)Language.listId["id4608"];
		}
	}
	public string ShamansBonuses
	{
		get
		{
			return (string)Language.listId["id4609"];
		}
	}
	public string ShamansExperience
	{
		get
		{
			return (string)Language.listId["id4610"];
		}
	}
	public string ShamansPower
	{
		get
		{
			return (string)Language.listId["id4611"];
		}
	}
	public string ShowAdvisorBonuses
	{
		get
		{
			return (string)Language.listId["id4612"];
		}
	}
	/// <summary>
	/// Skills_Description, Skills_Description_Short and Skills_Name each list 35 consecutive ids
	/// (id4613 to id4647, id4648 to id4682, id4683 to id4717), so the k-th id of one string matches
	/// the k-th of the other two; for example position 0 is id4613, id4648 and id4683. Extending
	/// one string without the other two breaks that positional match.
	/// </summary>
	public JSONArray Skills_Description
	{
		get
		{
			if (this._Skills_Description != null)
			{
				return this._Skills_Description;
			}
			this._Skills_Description = new JSONArray();
			Language.AddRange(this._Skills_Description, "id4613,id4614,id4615,id4616,id4617,id4618,id4619,id4620,id4621,id4622,id4623,id4624,id4625,id4626,id4627,id4628,id4629,id4630,id4631,id4632,id4633,id4634,id4635,id4636,id4637,id4638,id4639,id4640,id4641,id4642,id4643,id4644,id4645,id4646,id4647");
			return this._Skills_Description;
		}
	}
	public JSONArray Skills_Description_Short
	{
		get
		{
			if (this._Skills_Description_Short != null)
			{
				return this._Skills_Description_Short;
			}
			this._Skills_Description_Short = new JSONArray();
			// Each of these three getters checks only its own field, so reading one array never
			// builds the other two.
			Language.AddRange(this._Skills_Description_Short, "id4648,id4649,id4650,id4651,id4652,id4653,id4654,id4655,id4656,id4657,id4658,id4659,id4660,id4661,id4662,id4663,id4664,id4665,id4666,id4667,id4668,id4669,id4670,id4671,id4672,id4673,id4674,id4675,id4676,id4677,id4678,id4679,id4680,id4681,id4682");
			return this._Skills_Description_Short;
		}
	}
	public JSONArray Skills_Name
	{
		get
		{
			if (this._Skills_Name != null)
			{
				return this._Skills_Name;
			}
			this._Skills_Name = new JSONArray();
			// The ids right after this run, starting at id4718, already belong to the string
			// properties below, so this run cannot grow past id4717 without taking one of them.
			Language.AddRange(this._Skills_Name, "id4683,id4684,id4685,id4686,id4687,id4688,id4689,id4690,id4691,id4692,id4693,id4694,id4695,id4696,id4697,id4698,id4699,id4700,id4701,id4702,id4703,id4704,id4705,id4706,id4707,id4708,id4709,id4710,id4711,id4712,id4713,id4714,id4715,id4716,id4717");
			return this._Skills_Name;
		}
	}
	public string SpiritIsBanishCaption
	{
		get
		{
			return (string)Language.listId["id4718"];
		}
	}
	public string SpiritWasBanishBeforeArrivalAdvisor
	{
		get
		{
			return (string)Language.listId["id4719"];
		}
	}
	/// <summary>
	/// Ids here do not follow declaration order: SummonBtn reads id4721 while the next property
	/// reads id4720, and YouCalledAdvisor_SelectIt below reads id4725 ahead of id4724, so check the
	/// id itself when editing a neighbouring property.
	/// </summary>
	public string SummonBtn
	{
		get
		{
			return (string)Language.listId["id4721"];
		}
	}
	public string StatisticsAdvisor
	{
		get
		{
			return (string)Language.listId["id4720"];
		}
	}
	public string TimeStaySpiritWorldMapHasExpired
	{
		get
		{
			return (string)Language.listId["id4722"];
		}
	}
	public string ViewObscuredJarlHiddenInformationAboutAdvisor
	{
		get
		{
			return (string)Language.listId["id4723"];
		}
	}
	public string YouCalledAdvisor_SelectIt
	{
		get
		{
			return (string)Language.listId["id4725"];
		}
	}
	public string YouCalledAdvisor
	{
		get
		{
			return (string)Language.listId["id4724"];
		}
	}
	public string YouCanGetFragmentsRunes
	{
		get
		{
			return (string)Language.listId["id4726"];
		}
	}
	public string YouCanIncreasePowerUpAdvisorUnitsItems
	{
		get
		{
			return (string)Language.listId["id4727"];
		}
	}
	public string YouCanRecruitShamansNeedBuildHallSacraments
	{
		get
		{
			return (string)Language.listId["id4728"];
		}
	}
	/// <summary>
	/// This class uses every id from id4547 to id4729 exactly once across its properties and id
	/// strings, so any id inside that range is already taken here.
	/// </summary>
	public string YourShamanHasReachedMaximumLevel
	{
		get
		{
			return (string)Language.listId["id4729"];
		}
	}
}
