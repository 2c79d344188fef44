/*
 * Lists the bonuses of one research, personal or alliance, as ResearchBonusItem children, and
 * rebuilds them whenever buildings or research data change. UpdateValues picks the dictionary and
 * level source, and FillBonuses rebuilds the children and the caption.
 */
using Braredex.Vikings.Server.API.Dictionary;

public class ResearchBonusBlock : BonusBlock
{
	public ResearchBonusBlock(string prefab = null) : base(prefab)
	{

	}

	public virtual void UpdateValues()
	{
		if (Data == null)
		{
			return;
		}

		ResearchType currentType = Data.ResearchType;
		AllianceResearchType currentAllianceType = Data.AllianceResearchType;
		
		// Any AllianceResearchType other than None selects the alliance dictionary and alliance
		// level; otherwise the personal ResearchType is used.
		bool isAllianceBonus = currentAllianceType != AllianceResearchType.None;
		DictionaryInfo.Research research = isAllianceBonus ? CoreBase.Game.Dictionary.AllianceResearches[currentAllianceType] : CoreBase.Game.Dictionary.Research[currentType];
		if (research == null)
		{
			Visible = false;
			return;
		}

		var level = isAllianceBonus ? DataHelper.GetAllianceCityResearchLevel(currentAllianceType) : DataHelper.GetUserResearchLevel(currentType);

		Visible = FillBonuses(research, level);
	}

	protected override void BuildingsUpdated()
	{
		base.BuildingsUpdated();
		UpdateValues();
	}

	protected override void ResearchUpdated()
	{
		base.ResearchUpdated();
		UpdateValues();
	}

	private bool FillBonuses(DictionaryInfo.Research research, int level)
	{
		// Level 0 needs no Levels entry because items read 0 for it, but a positive level missing
		// from Levels hides the block. Example: with MaxLevel 10, level 3 gives Value, Xp and
		// Power items, while level 10 gives only Value under the Bonuses caption.
		if (level > 0 && !research.Levels.ContainsKey(level))
		{
			return false;
		}

		CleanChilds();

		AddChild(IoCSetup.Resolve<ResearchBonusItem>(research, level, ResearchBonusType.Value));

		if (level != research.MaxLevel)
		{
			Caption = Language.Researches_Dialog.RewardForImprove;

			if(!research.IsAllianceResearch)
			{
				AddSpacing();

				AddChild(IoCSetup.Resolve<ResearchBonusItem>(research, level, ResearchBonusType.Xp));
			}

			AddSpacing();
			AddChild(IoCSetup.Resolve<ResearchBonusItem>(research, level, ResearchBonusType.Power));
		}
		else
		{
			Caption = Language.Researches_Dialog.Bonuses;
		}

		Parent.Update();

		return true;
	}

	protected virtual void AddSpacing()
	{
	}
}
