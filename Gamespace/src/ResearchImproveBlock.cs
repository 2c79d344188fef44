/*
 * Drives the upgrade block for a user research: prices for the next level, time, donate price, and
 * the click paths that start the research or open shops. CreateControls builds the resource price
 * holder, and an item price holder when the next level's virtual prices include items. It also
 * attaches a hint and subscribes to competition changes. Research and building updates call
 * UpdateView, which hides the block while this research is queued or requirements remain, and
 * otherwise refreshes every price and the time. Subclasses override the level, price and queue
 * lookups to reuse these flows.
 */
using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

public class ResearchImproveBlock : ImproveBlock
{
	#region Fields

	protected HintControl _hint;
	/// <summary>
	/// Upgrade time in seconds without the competition bonus; the bonus hint shows it.
	/// </summary>
	private double _upgradeTime;
	/// <summary>
	/// Upgrade time in seconds with the competition bonus; ImproveTime displays it.
	/// </summary>
	private double _competitionUpgradeTime;
	/// <summary>
	/// Competition research time bonus as a percent, saved by SetImproveTime for the hint.
	/// </summary>
	private long _competitionTimeBonus;
	private ResearchType _researchType;

	#endregion

	#region Constructor

	public ResearchImproveBlock(string prefab = "Blocks/Improve") : base(prefab)
	{ }

	#endregion

	#region Properties

	protected virtual ImproveBlockPriceHolder PriceHolder { get; set; }
	protected virtual BuildingImproveBlockPriceItemsHolder ItemsHolder { get; set; }

	#endregion

	#region Methods

	/// <summary>
	/// Unsubscribing ItemsChanged is harmless when no item holder ever subscribed, because removing
	/// a handler that was never added does nothing in C#.
	/// </summary>
	public override void Clean()
	{
		base.Clean();

		CoreBase.Game.CompetitionsManager.Changed -= CompetitionsChangedHandler;
		CoreBase.Game.ItemManager.ItemsChanged -= ItemsChangedHandler;

		_hint.Clean();
	}

	/// <summary>
	/// The price holder is added before base.CreateControls, and the item holder too when needed,
	/// so both come before the base controls. The hint is created afterwards because it needs
	/// Parent.Instance.
	/// </summary>
	protected override void CreateControls()
	{
		_researchType = Data.ResearchType;

		PriceHolder = IoCSetup.Resolve<ImproveBlockPriceHolder>();
		PriceHolder.OpenResource += OpenResourceHandler;
		AddResourceHolder();

		int curLevel = GetCurrentResearchLevel();

		// Only the virtual prices of the next level matter here; item entries go to the item
		// holder keyed by item id. A duplicate item id would make Dictionary.Add throw.
		var obtains = GetUpgradeObtains(curLevel + 1);
		if (obtains != null && obtains.Virtual != null && obtains.Virtual.Prices.Count > 0)
		{
			var prices = obtains.Virtual.Prices;
			var itemPrices = new Dictionary<int, long>();

			for (var i = 0; i < prices.Count; i++)
			{
				if (prices[i].Type != PriceType.Item)
				{
					continue;
				}

				var itemPrice = prices[i] as DictionaryInfo.ItemPrice;
				if (itemPrice != null)
				{
					itemPrices.Add(itemPrice.ItemId, itemPrice.Value);
				}
			}

			if (itemPrices.Count > 0)
			{
				CreateItemHodler();
				ItemsHolder.SetPrices(itemPrices);
			}
		}

		base.CreateControls();

		_hint = new HintControl(Parent.Instance.gameObject, 1000);

		CompetitionBonusTime.Register(_hint, this, TimeBonusClick, null);
		UpdateCompetitionBonus();

		CoreBase.Game.CompetitionsManager.Changed += CompetitionsChangedHandler;
	}

	private void ItemsChangedHandler(UpdateTypes type, List<int> list)
	{
		if (Data == null)
		{
			return;
		}

		UpdateView();
	}

	private void CompetitionsChangedHandler()
	{
		UpdateCompetitionBonus();
	}

	/// <summary>
	/// Hint text is the upgrade time without the competition bonus followed by that bonus as a
	/// percent, each wrapped in colour tags.
	/// </summary>
	public void TimeBonusClick()
	{
		var data = new PanelData();
		data.Set("text", "[15dbcb]" + Helper.SecondsToString(_upgradeTime) + "[-]" + "[de920f]" + " - " + Helper.FormatPercent(_competitionTimeBonus.ToString()) + "[-]");
		_hint.SetData(data);
	}

	protected virtual int GetCurrentResearchLevel()
	{
		return DataHelper.GetUserResearchLevel(_researchType);
	}

	protected virtual DictionaryInfo.Obtains GetUpgradeObtains(int level)
	{
		return DataHelper.GetUpgradeObtains(_researchType, level);
	}

	protected virtual DictionaryInfo.Condition GetUpgradeProblems(int level)
	{
		return DataHelper.GetUpgradeProblems(_researchType, level);
	}

	/// <summary>
	/// The competition bonus button shows only after the forced tutorial has finished and only with
	/// a positive bonus.
	/// </summary>
	protected virtual void UpdateCompetitionBonus()
	{
		int value = CoreBase.Game.CompetitionsManager.GetCurrentAndEqualBonusesValue(BonusType.ResearchTimeInMultiplayer);
		CompetitionBonusTime.Enabled = TutorialManager.Instance.ForceTutorialFinished && value > 0;
	}

	/// <summary>
	/// Order of checks: pending server command or opening panel, missing data or closing panel,
	/// busy queue, missing item, unpaid resources. The research is learned for resources only when
	/// the next level has no outstanding prices.
	/// </summary>
	public override void ImproveClick()
	{
		base.ImproveClick();

		if (Server.BasePlugin.IsWaitCommand || PanelManager.Instance.IsPanelOpening)
		{
			return;
		}

		if (Data == null || ParentPanel == null || ParentPanel.IsCleaning)
		{
			return;
		}

		if (!CheckQueue())
		{
			return;
		}

		int curLevel = GetCurrentResearchLevel();

		var itemPrice = GetItemProblem(curLevel + 1);

		if (itemPrice != null)
		{
			OpenRequirementItemShop(itemPrice);
			return;
		}

		var conditions = GetUpgradeProblems(curLevel + 1);

		// Null conditions also open the resource panel rather than starting the research.
		if (conditions == null || conditions.Prices.Count != 0)
		{
			OpenResourceHandler();
		}
		else
		{
			Learn(ObtainType.Money);
		}
	}

	/// <summary>
	/// Returns the first item price among the level's unmet conditions. An itemId of -1 matches any
	/// item; otherwise only that item id matches.
	/// </summary>
	protected virtual DictionaryInfo.ItemPrice GetItemProblem(int level, int itemId = -1)
	{
		var conditions = GetUpgradeProblems(level);

		if (conditions != null && conditions.Prices.Count != 0)
		{
			var prices = conditions.Prices;

			for (int i = 0; i < prices.Count; i++)
			{
				if (prices[i].Type != PriceType.Item)
				{
					continue;
				}

				var itemPrice = prices[i] as DictionaryInfo.ItemPrice;
				if (itemPrice == null || (itemId > -1 && itemPrice.ItemId != itemId))
				{
					continue;
				}

				return itemPrice;
			}
		}

		return null;
	}

	/// <summary>
	/// Battlebooster and Pandora's box items open an info dialog instead of the item shop.
	/// </summary>
	protected virtual void OpenRequirementItemShop(DictionaryInfo.ItemPrice itemProblem)
	{
		if (CoreBase.Game.Dictionary.Items[itemProblem.ItemId].Type == ItemType.Battlebooster ||
			CoreBase.Game.Dictionary.Items[itemProblem.ItemId].Type == ItemType.Pandorasbox)
		{
			PanelManager.OpenItemProblemInfoDialog(CoreBase.Game.Dictionary.Items[itemProblem.ItemId].Type);
		}
		else
		{
			PanelManager.OpenRequirementItemShop(itemProblem);
		}
	}

	/// <summary>
	/// An empty queue always passes. If the user can buy a research queue boost or has one active,
	/// an active boost allows one queued entry and blocks from two; without it any entry blocks.
	/// Otherwise an alert offers to go to the first queued research's type in the current city.
	/// </summary>
	protected virtual bool CheckQueue()
	{
		if (CoreBase.Game.User.ResearchQueue.Count != 0)
		{
			if (DataHelper.UserCanBuyItemOrHaveActiveBoost(BoostType.ResearchQueue))
			{
				if (CoreBase.Game.User.Boosts.ContainsKey(BoostType.ResearchQueue))
				{
					if (CoreBase.Game.User.ResearchQueue.Count > 1)
					{
						PanelManager.OpenResearchIsInProcessDialog();
						return false;
					}
				}
				else
				{
					if (CoreBase.Game.User.ResearchQueue.Count != 0)
					{
						PanelManager.OpenResearchIsInProcessDialog();
						return false;
					}
				}
			}
			else
			{
				PanelManager.OpenAlertDialog(
					Language.Researches_Dialog.ResearchInProgress,
					Language.Researches_Dialog.YouCantResearchNowAnotherOneIsInProgress,
					() =>
					{
						DictionaryInfo.Research dr = null;
						foreach (var q in CoreBase.Game.User.ResearchQueue)
						{
							dr = q.Value.Research;
							break;
						}

						PanelManager.Back();

						if (dr != null)
						{
							PanelManager.OpenResearches(CoreBase.Game.User.CurrentCityId, dr.Type);
						}
					},
					Language.Common.GoTo,
					PanelManager.Back,
					Language.Common.Close,
					false);

				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// A research above level 0 is upgraded; at level 0 it is learned for the first time.
	/// </summary>
	protected virtual void Learn(ObtainType obtainType)
	{
		if (GetCurrentResearchLevel() > 0)
		{
			CoreBase.Server.Research.Upgrade(_researchType, obtainType);
		}
		else
		{
			CoreBase.Server.Research.Learn(_researchType, obtainType);
		}
	}

	protected virtual void OpenResourceHandler()
	{
		if (Server.BasePlugin.IsWaitCommand || PanelManager.Instance.IsPanelOpening)
		{
			return;
		}

		if (Data == null || ParentPanel == null || ParentPanel.IsCleaning)
		{
			return;
		}

		int curLevel = GetCurrentResearchLevel();
		OpenResourceBuyPanel(curLevel + 1);
	}

	protected virtual void OpenItemHandler(int itemId)
	{
		if (Server.BasePlugin.IsWaitCommand || PanelManager.Instance.IsPanelOpening)
		{
			return;
		}

		if (Data == null || ParentPanel == null || ParentPanel.IsCleaning)
		{
			return;
		}

		int curLevel = GetCurrentResearchLevel();
		var itemProblem = GetItemProblem(curLevel + 1, itemId);
		if (itemProblem != null)
		{
			OpenRequirementItemShop(itemProblem);
		}
	}

	/// <summary>
	/// Same guards as ImproveClick, but the queue is not checked. A negative donate price and a
	/// balance below the price both lead to the not-enough-money dialog and record the trigger in
	/// billing statistics. The sound plays right after the request is sent, not when the server
	/// replies.
	/// </summary>
	public override void DonateImproveClick()
	{
		base.DonateImproveClick();

		if (Server.BasePlugin.IsWaitCommand || PanelManager.Instance.IsPanelOpening)
		{
			return;
		}

		if (Data == null || ParentPanel == null || ParentPanel.IsCleaning)
		{
			return;
		}

		int curLevel = GetCurrentResearchLevel();
		var price = DataHelper.GetUpgradeMoney(_researchType, curLevel + 1);
		if (price < 0)
		{
			BillingStatistics.SetTriggerType(TriggerType.HardResource, ((int)_researchType).ToString());
			PanelManager.OpenNotEnoughtMoneyDialog(null, null, 0);
			return;
		}

		if (CoreBase.Game.User.Money < price)
		{
			BillingStatistics.SetTriggerType(TriggerType.HardResource, ((int)_researchType).ToString());
			PanelManager.OpenNotEnoughtMoneyDialog(null, null, 0);
			return;
		}

		Learn(ObtainType.Donate);

		SoundManager.Instance.PlaySoundByName("research_end");
	}

	/// <summary>
	/// Hides the block while this research is queued. When Data carries a positive requiredLevel
	/// and the current level has reached it, the parent panel closes instead. While any requirement
	/// for the next level is unmet, the block is hidden and the requirement block shows instead.
	/// </summary>
	protected virtual void UpdateView()
	{
		if (Data == null)
		{
			return;
		}

		var queueResearch = FindResearchQueueByType();
		if (queueResearch != null)
		{
			Visible = false;
			return;
		}

		int curLevel = GetCurrentResearchLevel();
		var parameter = Data.Get<int>("requiredLevel");

		if (parameter > 0 && curLevel >= parameter)
		{
			PanelManager.Close(ParentPanel);
			return;
		}


		int nextLevel = curLevel + 1;
		var conditions = GetUpgradeProblems(nextLevel);

		if (conditions == null || conditions.Requirements.Count != 0)
		{
			Visible = false;
			return;
		}

		Visible = true;
		// Improving is allowed only while the whole research queue is empty, even though the block
		// stays visible with a queue.
		CanImprove = conditions.Requirements.Count == 0 && CoreBase.Game.User.ResearchQueue.Count == 0;
		SetPriceHolder(nextLevel);
		SetItemsHolder(nextLevel);
		SetImproveTime(nextLevel);

		DonatePrice = Helper.FormatNumberWithSeparator(DataHelper.GetUpgradeMoney(_researchType, nextLevel));
		ImproveText = string.Format(Language.Researches_Dialog.CostOfResearch, nextLevel);
		LeftText = Language.Researches_Dialog.LearnForResources;
		RightText = Language.Researches_Dialog.SaveOnTimeAndResources;
		ImproveButtonText = Language.Common.Explore;
		DonateImproveButtonText = Language.Common.Explore;
	}

	protected virtual Data.ResearchData FindResearchQueueByType()
	{
		return ResearchManager.FindResearchQueueByType(_researchType);
	}

	/// <summary>
	/// Each resource price is multiplied by the research cost bonus and truncated toward zero by
	/// the long cast: 1005 × 0.85 = 854.25 becomes 854.
	/// </summary>
	protected virtual void SetPriceHolder(int level)
	{
		var bonus = DataHelper.GetResearchCostBonus();

		long food = (long)(DataHelper.GetUpgradePrice(_researchType, level, Braredex.Vikings.Server.API.Dictionary.ResourceType.Food) * bonus);
		long wood = (long)(DataHelper.GetUpgradePrice(_researchType, level, Braredex.Vikings.Server.API.Dictionary.ResourceType.Wood) * bonus);
		long iron = (long)(DataHelper.GetUpgradePrice(_researchType, level, Braredex.Vikings.Server.API.Dictionary.ResourceType.Iron) * bonus);
		long stone = (long)(DataHelper.GetUpgradePrice(_researchType, level, Braredex.Vikings.Server.API.Dictionary.ResourceType.Stone) * bonus);
		long silver = (long)(DataHelper.GetUpgradePrice(_researchType, level, Braredex.Vikings.Server.API.Dictionary.ResourceType.Silver) * bonus);

		FoodPrice = GetPriceValue(Braredex.Vikings.Server.API.Dictionary.ResourceType.Food, food);
		WoodPrice = GetPriceValue(Braredex.Vikings.Server.API.Dictionary.ResourceType.Wood, wood);
		MetalPrice = GetPriceValue(Braredex.Vikings.Server.API.Dictionary.ResourceType.Iron, iron);
		StonePrice = GetPriceValue(Braredex.Vikings.Server.API.Dictionary.ResourceType.Stone, stone);
		SilverPrice = GetPriceValue(Braredex.Vikings.Server.API.Dictionary.ResourceType.Silver, silver);

		PriceHolder.SetPrices(food, wood, iron, stone, silver, null, 0, 0, 0, 0, 0);
	}

	/// <summary>
	/// Adds the item holder or removes it, so it follows whether the next level needs items.
	/// </summary>
	protected virtual void SetItemsHolder(int level)
	{
		var itemPrices = new Dictionary<int, long>();

		var obtains = GetUpgradeObtains(level);
		for (int i = 0; i < obtains.Virtual.Prices.Count; i++)
		{
			if (obtains.Virtual.Prices[i].Type != PriceType.Item)
			{
				continue;
			}

			var itemPrice = obtains.Virtual.Prices[i] as DictionaryInfo.ItemPrice;
			if (itemPrice != null)
			{
				itemPrices.Add(itemPrice.ItemId, itemPrice.Value);
			}
		}

		if (itemPrices.Count > 0)
		{
			CreateItemHodler();
			ItemsHolder.SetPrices(itemPrices);
		}
		else
		{
			RemoveItemHolder();
		}
	}

	/// <summary>
	/// Time = base / (1 + (hero, skill, counselor and skin bonus + Academy speed) / 100) × (1 −
	/// accelerator boosts / 100) × (1 − time-and-cost boost / 100), with each boost capped at 100.
	/// For 3600 s, 20 % speed, a 10 % boost and no cost boost: 3600 / 1.2 = 3000, × 0.9 = 2700 s. A
	/// 10 % competition bonus then gives the displayed 2430 s.
	/// </summary>
	protected virtual void SetImproveTime(int level)
	{
		int baseTime = DataHelper.GetUpgradeTime(_researchType, level);
		float bonus = DataHelper.GetHeroArmorBonus(CharacterType.Klemens) + DataHelper.GetHeroBonusValue(HeroSkillsType.ResearchAcceleration) + DataHelper.GetCounselorBonusValue(EffectBonusType.ReseachAcceleration);
		bonus += (float)DataHelper.GetHeroSkinBonusValue(HeroSkinBonusType.ResearchAcceleration);
		double accelerateTimeFromLvl = DataHelper.GetBuildingBonus(DictionaryInfo.BuildingType.Academy, DictionaryInfo.BuildingBonusType.ResearchSpeed, Data.CityId);
		float researchAccelerationBoostsBonus = DataHelper.GetBoostBonuses(DataHelper.ItemTypeToBoostType(ItemType.Research_Accelerator), BoostType.ResearchInstantSpeedAll);
		float reseachCostBoostsBonus = DataHelper.GetBoostBonus(BoostType.ResearchTimeAndMoneyCost);
		_upgradeTime = (baseTime / (1 + ((bonus + accelerateTimeFromLvl) * 0.01f))) * (1 - Math.Min(100, researchAccelerationBoostsBonus) * 0.01f) * (1 - Math.Min(100, reseachCostBoostsBonus) * 0.01f);
		_competitionTimeBonus = CoreBase.Game.CompetitionsManager.GetCurrentAndEqualBonusesValue(BonusType.ResearchTimeInMultiplayer);
		_competitionUpgradeTime = (baseTime / (1 + ((bonus + accelerateTimeFromLvl) * 0.01))) * (1 - Math.Min(100, (double)_competitionTimeBonus) * 0.01) * (1 - Math.Min(100, (double)researchAccelerationBoostsBonus) * 0.01) * (1 - Math.Min(100, (double)reseachCostBoostsBonus) * 0.01);
		ImproveTime = Helper.SecondsToString(_competitionUpgradeTime);
	}

	protected virtual void OpenResourceBuyPanel(int level)
	{
		// The resource buy panel gets the same cost bonus as SetPriceHolder, so both show the same
		// prices.
		PanelManager.OpenResourceBuyPanel(Data.CityId, GetUpgradeObtains(level), 1, DataHelper.GetResearchCostBonus());
	}

	protected override void BuildingsUpdated()
	{
		base.BuildingsUpdated();
		UpdateView();
	}

	protected override void ResearchUpdated()
	{
		base.ResearchUpdated();
		UpdateView();
	}

	protected virtual void AddResourceHolder()
	{
		AddChild(PriceHolder);
	}

	protected virtual void AddItemHolder()
	{
		AddChild(ItemsHolder);
	}

	/// <summary>
	/// Creating the holder twice does nothing. Item changes are watched only while the holder
	/// exists, and they refresh the view.
	/// </summary>
	protected virtual void CreateItemHodler()
	{
		if (ItemsHolder != null)
		{
			return;
		}

		ItemsHolder = IoCSetup.Resolve<BuildingImproveBlockPriceItemsHolder>();
		AddItemHolder();
		CoreBase.Game.ItemManager.ItemsChanged += ItemsChangedHandler;
		ItemsHolder.OpenItem += OpenItemHandler;
	}

	/// <summary>
	/// Undoes CreateItemHodler and clears the property, so a later level needing items can create
	/// the holder again.
	/// </summary>
	protected virtual void RemoveItemHolder()
	{
		if (ItemsHolder == null)
		{
			return;
		}

		ItemsHolder.Clean();
		CoreBase.Game.ItemManager.ItemsChanged -= ItemsChangedHandler;
		ItemsHolder.OpenItem -= OpenItemHandler;
		ItemsHolder = null;
	}
	#endregion
}
