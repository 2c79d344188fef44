/*
 * Renders one bonus line of a research: a label, an icon and a colored value string showing the
 * current amount and the gain at the next level, plus optional progress bar fractions.
 * UpdateControls calls FillBonus, which reads the current, next and max values from the research's
 * Levels and hands them to FillValues. GetBonusValueType picks how the value is formatted and, as
 * a side effect, sets IsScrollBar. FillValues reads IsScrollBar afterwards, so that call must come
 * first. Subclasses supply the plus sign and its color and may override the text formatting.
 */
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;
using System.Text;

public abstract class ResearchBonusItem : BonusBlockItem
{
	private readonly DictionaryInfo.Research _research;
	private readonly int _level;
	private readonly ResearchBonusType _bonusType;
	private readonly bool _isMaxed;

	protected abstract string GetPlusSign();

	protected abstract string GetPlusColor();

	protected ResearchBonusItem(DictionaryInfo.Research research, int level, ResearchBonusType bonusType)
	{
		_research = research;
		_level = level;
		_bonusType = bonusType;
		// At or past MaxLevel the next value equals the current one, so no gain is shown.
		_isMaxed = _research.MaxLevel <= _level;
	}

	protected override void UpdateControls()
	{
		base.UpdateControls();

		if (_research == null)
		{
			return;
		}

		FillBonus();
	}

	protected override string GetStringByValueType(float value, float nextValue, BonusValueType valueType, bool needPlus, bool needX = false)
	{
		if (value < 0)
		{
			return string.Empty;
		}

		string plusSign = needPlus ? GetPlusSign() : string.Empty;
		// The gain is prefixed by " + " only when the next value exceeds the current one;
		// otherwise a single space separates it.
		string plusString = nextValue > value ? " + " : " ";
		string xString = needX ? "x" : string.Empty;

		float delta = nextValue - value; 

		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("[{0}]", needPlus ? GetPlusColor() : _helper.DefaultColor);

		// General values show the next level's amount with the plus sign and plus color, and never
		// get a gain suffix. Example: Power at 100 now and 120 next shows only the plus-colored
		// 120.
		var formatedValue = valueType == BonusValueType.General ? nextValue : value;
		sb.AppendFormat("{0}{1}{2}", xString, plusSign, Helper.FormatNumberWithSeparator(formatedValue, ",", valueType == BonusValueType.Percentage));

		if (valueType == BonusValueType.Km)
		{
			sb.Append("KM");
		}

		sb.Append("[-]");

		// The gain suffix applies to Number, Percentage and Km values, and only when both the gain
		// and the next value are nonzero. Example: a Percentage of 5 now and 7 next shows 5 in the
		// default color, followed by " + 2" in ImproveColor.
		if (valueType != BonusValueType.General && Mathf.Abs(delta) > Mathf.Epsilon && Mathf.Abs(nextValue) > Mathf.Epsilon)
		{
			sb.AppendFormat("[{0}]", _helper.ImproveColor);
			sb.AppendFormat(plusString + "{0}", Helper.FormatNumberWithSeparator(delta, " ", valueType == BonusValueType.Percentage));

			if (valueType == BonusValueType.Km)
			{
				sb.Append("KM");
			}

			sb.Append("[-]");
		}

		return sb.ToString();
	}

	/// <summary>
	/// Hook for BonusValueType.Text; the base class renders no text.
	/// </summary>
	protected virtual string InitTextBonus(float value)
	{
		return string.Empty;
	}

	private void FillBonus()
	{
		var currentValue = GetBonusValue(_research, _level);
		// Example: level 3 of MaxLevel 10 reads levels 3, 4 and 10; at level 10 all three reads
		// use level 10.
		var nextValue = GetBonusValue(_research, _isMaxed ? _level : _level + 1);
		var maxValue = GetBonusValue(_research, _research.MaxLevel);

		FillValues(currentValue, nextValue, maxValue);
	}

	private float GetBonusValue(DictionaryInfo.Research research, int level)
	{
		// Level 0 returns 0 without touching Levels, so an unresearched item shows zero.
		if (level == 0)
		{
			return 0;
		}

		switch (_bonusType)
		{
			case ResearchBonusType.Xp:
			// Both XP kinds read the same Xp field of the level entry; only their text and icon
			// differ.
			case ResearchBonusType.CounselorXp:
			{
				return research.Levels[level].Xp;
			}
			case ResearchBonusType.Power:
			{
				return research.Levels[level].Power;
			}
			case ResearchBonusType.Value:
			default:
			{
				return (float)research.Levels[level].Value;
			}
		}
	}

	private string GetBonusText()
	{
		switch (_bonusType)
		{
			case ResearchBonusType.Xp:
			{
				return Language.RewardForBuildingsImprovement.HeroXp;
			}
			case ResearchBonusType.CounselorXp:
			{
				return Language.Advisor.ShamansExperience;
			}
			case ResearchBonusType.Power:
			{
				return _research.IsAllianceResearch ? Language.ClanCity.PowerCity : Language.Researches_Dialog.Power;
			}
			case ResearchBonusType.Value:
			{
				return _research.IsAllianceResearch ? Language.ClanCity.BonusesFromResearches[(int)_research.AllianceResearchType].Value : Language.Researches_Dialog.BonusesFromResearches[(int)_research.Type].Value;
			}
			default:
			{
				return "UNKNOWN " + _bonusType;
			}
		}
	}

	private void FillValues(float currentValue, float nextValue, float maxValue)
	{
		BonusText = GetBonusText();

		SetIcon();

		var type = GetBonusValueType(_bonusType, nextValue);
		if (type != BonusValueType.None)
		{
			CurrentBonusValue = type == BonusValueType.Text
				? InitTextBonus(nextValue)
				: GetStringByValueType(currentValue, nextValue, type, type == BonusValueType.General);
		}

		if (!IsScrollBar)
		{
			return;
		}

		// Bar fractions are taken relative to the max level value. Example: current 10, next 12
		// and max 20 give 0.5 and 0.6.
		CurrentBonusScrollValue = currentValue / maxValue;
		NextBonusScrollValue = nextValue / maxValue;
	}

	private void SetIcon()
	{
		switch (_bonusType)
		{
			case ResearchBonusType.Xp:
			{
				BonusIconName = "icon_01_xp";
				break;
			}
			case ResearchBonusType.CounselorXp:
			{
				BonusIconName = "icon_110_shaman_experience";
				break;
			}
			case ResearchBonusType.Power:
			{
				BonusIconName = _research.IsAllianceResearch ? "icon_95_power_clan" : "icon_02_power";
				break;
			}
			case ResearchBonusType.Value:
			{
				switch (_research.Type)
				{
					default:
					{
						BonusIconName = "icon_45_bonus";
						break;
					}
				}
				break;
			}
			default:
			{
				BonusIconName = string.Empty;
				break;
			}
		}
	}

	private BonusValueType GetBonusValueType(ResearchBonusType researchType, float nextValue)
	{
		// A negative next value turns off both the value text and the bar.
		if (nextValue < 0)
		{
			IsScrollBar = false;

			return BonusValueType.None;
		}

		switch (researchType)
		{
			case ResearchBonusType.Xp:
			case ResearchBonusType.CounselorXp:
			case ResearchBonusType.Power:
			{
				IsScrollBar = false;

				return BonusValueType.General;
			}
			case ResearchBonusType.Value:
			{
				return _research.IsAllianceResearch ? GetBonusValueTypeForAllianceResearch() : GetBonusValueTypeForResearch();
			}
			default:
			{
				return BonusValueType.None;
			}
		}
	}

	private BonusValueType GetBonusValueTypeForResearch()
	{
		// Accelerator and Prophecy format as General with a bar, and the transport, march capacity
		// and initial march researches show plain numbers with a bar. The listed time and
		// reduction researches show no value text, and every other research shows a percentage
		// with a bar.
		switch (_research.Type)
		{
			case ResearchType.AcceleratorOfNotFastBoost:
			case ResearchType.Prophecy:
			{
				IsScrollBar = true;

				return BonusValueType.General;
			}
			case ResearchType.MaxArmyTransportation:
			case ResearchType.MaxDefensesTransportation:
			case ResearchType.CapacityIncreaseResourceTransports:
			case ResearchType.DualMarchCapacity:
			case ResearchType.DualMarchCapacityGarrisonOverSecond:
			case ResearchType.DualMarchCapacityOverSecond:
			case ResearchType.DualMarchCapacityHelpersOverSecond:
			case ResearchType.InitialMarches:
			{
				IsScrollBar = true;

				return BonusValueType.Number;
			}
			case ResearchType.FreeSpeedupTime:
			case ResearchType.MonthlyAddition:
			case ResearchType.LevelUpSpeed:
			case ResearchType.ReducingTheNumberOfTruesWhenFighting:
			case ResearchType.ReductionInTravelTimeOfPeopleDuringEvacuation:
			case ResearchType.CounselorReseachTimeReduction:
			{
				IsScrollBar = false;

				return BonusValueType.None;
			}
			default:
			{
				IsScrollBar = true;

				return BonusValueType.Percentage;
			}
		}
	}

	private BonusValueType GetBonusValueTypeForAllianceResearch()
	{
		// Alliance types never set IsScrollBar here, so it keeps its earlier value.
		switch (_research.AllianceResearchType)
		{
			case AllianceResearchType.MaxUnits:
			case AllianceResearchType.InitialMarches:
			case AllianceResearchType.InfantryMovementSpeedTransportation:
			{
				return BonusValueType.Number;
			}
			default:
			{
				return BonusValueType.Percentage;
			}
		}
	}

	private int CountDigitsAfterPoint(float value)
	{
		if (Mathf.Abs(value) <= 0)
		{
			return 0;
		}

		int index = value.ToString().IndexOf(".");

		return index != -1 ? value.ToString().Substring(index + 1).Length : 0;
	}
}
