/*
 * Shows the name, description, level text and icon of a research in a description block, rebuilt
 * on every research update. Each update reads the shared Data to pick between a user research and
 * an alliance research, looks up its dictionary entry and current level, and formats the
 * description from the current level value and the gain at the next level. Subclasses choose the
 * level text and can change the icon.
 */
using Braredex.Vikings.Server.API.Dictionary;
using System;

public abstract class ResearchDescriptionBlock : DescriptionBlock
{
	protected ResearchDescriptionBlock(bool isResearch, string prefab = null) : base(prefab, isResearch)
	{
	}


	/// <summary>
	/// Returns early without Data, so every field keeps its previous value.
	/// </summary>
	protected override void ResearchUpdated()
	{
		base.ResearchUpdated();

		if (Data == null)
		{
			return;
		}

		IsLock = false;

		var researchType = Data.ResearchType;
		var allianceResearchType = Data.AllianceResearchType;

		var isAllianceResearch = allianceResearchType != AllianceResearchType.None;

		var dictionaryResearch = isAllianceResearch ? CoreBase.Game.Dictionary.AllianceResearches[allianceResearchType] : CoreBase.Game.Dictionary.Research[researchType];

		var currentLevel = isAllianceResearch ? DataHelper.GetAllianceCityResearchLevel(allianceResearchType) : DataHelper.GetUserResearchLevel(researchType);
		// Clamps the next level to MaxLevel: with MaxLevel 5, level 3 gives 4, and levels 4 and 5
		// both give 5, so the description's gain is 0 at the top level.
		var nextLevel = currentLevel + 1 < dictionaryResearch.MaxLevel ? currentLevel + 1 : dictionaryResearch.MaxLevel;
		// Level 0 has no value yet, so it counts as 0.0 rather than reading Levels[0].
		var currentlevelValue = currentLevel > 0 ? dictionaryResearch.Levels[currentLevel].Value : 0.0;

		// If a lookup or the format throws, the exception is swallowed and Name and Description
		// keep their previous values.
		try
		{
			Name = isAllianceResearch ? Language.ClanCity.Research_Name[(int)allianceResearchType].Value : Language.Researches.Name[(int)dictionaryResearch.Type].Value;
			Description = isAllianceResearch ? string.Format(Language.ClanCity.Research_Description[(int)allianceResearchType], currentlevelValue,
					dictionaryResearch.Levels[nextLevel].Value - currentlevelValue)
				: string.Format(Language.Researches.Description_tech[(int)dictionaryResearch.Type], currentlevelValue,
					dictionaryResearch.Levels[nextLevel].Value - currentlevelValue);
		}
		catch (Exception)
		{ }

		AdditionalInfo = GetAdditionalInfoString(currentLevel, dictionaryResearch.MaxLevel);
		AdditionalInfoVisibility = true;

		IsResearch = true;

		UpdateImage(dictionaryResearch);
	}

	protected virtual void UpdateImage(DictionaryInfo.Research dictionaryResearch)
	{
		SetImage(BuildingImageProperty, DataHelper.GetResearchIcon(dictionaryResearch));
	}

	protected abstract string GetAdditionalInfoString(int currentLevel, int maxLevel);
}
