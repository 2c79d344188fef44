/*
 * Answers questions about the current user's alliance battle: whether one exists in a given
 * status, which kingdom and alliance are the enemy, and how another user relates to the player.
 * Every query goes through GetCompetition, which rescans the user's competitions on each call. So
 * results always follow whatever CoreBase.Game.User holds at that moment. Own and enemy alliances
 * are picked by comparing the two sides' ids with the user's alliance id. The enemy kingdom is
 * picked by comparing the pair's kingdom ids with the user's base kingdom.
 */
using System;

using Braredex.Vikings.Server.API.Dictionary;

using UnityEngine;

public class AllianceBattleHelper {
	public enum UserState {
		Undefined	= 0,
		Alliance	= 1,
		Enemy		= 2,
		Neutral		= 3,
	};

	/// <summary>
	/// Returns null when there is no game, user or user alliance, or no competitions. Otherwise it
	/// returns the first alliance battle, in enumeration order, that IsAllianceBattle accepts. An
	/// empty statuses array accepts any status.
	/// </summary>
	private static CompetitionData GetCompetition(params CompetitionStatus[] statuses) {
		if (CoreBase.Game == null || CoreBase.Game.User == null || CoreBase.Game.User.Alliance == null) {
			return null;
		}

		if (CoreBase.Game.User.Competitions.Count == 0) {
			return null;
		}

		var halfOfTheKingdomsCompetitions = CoreBase.Game.User.Competitions; // by link
		foreach (CompetitionData competitionData in halfOfTheKingdomsCompetitions.Values) {
			if (IsAllianceBattle(competitionData, statuses)) {
				return competitionData;
			}
		}

		return null;
	}

	public static bool IsAllianceBattle(CompetitionData competitionData, params CompetitionStatus[] statuses) {
		// Array.IndexOf gives -1 when the status isn't listed. For example, with statuses
		// {PreviewState, Closing}, a Closing competition gives index 1, so it matches.
		if (competitionData.IsAllianceBattle && (statuses.Length == 0 || Array.IndexOf(statuses, competitionData.CompetitionStatus) != -1)) {
			return true;
		}
		return false;
	}

	public static bool IsActive() {
		return GetCompetition(CompetitionStatus.Active) != null;
	}

	public static bool IsPreviewOrClosing() {
		return GetCompetition(CompetitionStatus.PreviewState, CompetitionStatus.Closing) != null;
	}

	public static bool IsActive(CompetitionData data) {
		return IsAllianceBattle(data, CompetitionStatus.Active);
	}

	public static bool IsAllianceBattleMember(CompetitionData data, params CompetitionStatus[] statuses) {
		if (SelfAlliance == null) {
			return false;
		}

		// Membership needs four things: the user's alliance is one side of the current battle
		// (SelfAlliance), the given data matches the statuses, pair info exists, and the enemy
		// kingdom id is not 0.
		return IsAllianceBattle(data, statuses) && data.InfoPair != null && GetEnemyKingdomId(data) != 0;
	}

	public static int CompetitionId {
		get {
			CompetitionData competition = GetCompetition(new CompetitionStatus[] { });
			return competition == null ? 0 : competition.TimerId;
		}
	}

	public static CompetitionData Competition {
		get {
			return GetCompetition(new CompetitionStatus[] { });
		}
	}

	public static int EnemyKingdomId {
		get {
			CompetitionData competition = GetCompetition(new CompetitionStatus[] { });

			if (competition == null || competition.InfoPair == null) {
				return 0;
			}

			return GetEnemyKingdomId(competition);
		}
	}

	private static int GetEnemyKingdomId(CompetitionData data) {
		// Requires a non-null InfoPair. With kingdoms 5 and 7 and base kingdom 7, this returns 5.
		// When neither id is the base kingdom, it returns KingdomId1.
		return data.InfoPair.KingdomId1 == CoreBase.Game.User.GetUserBaseKingdomId() ?  data.InfoPair.KingdomId2 : data.InfoPair.KingdomId1;
	}

	public static int EnemyAllianceId {
		get {
			Data.AllianceData allianceData = EnemyAlliance;
			return allianceData == null ? 0 : allianceData.Id;
		}
	}

	public static Data.AllianceData EnemyAlliance {
		get {
			if (CoreBase.Game.User.Alliance == null || CoreBase.Game.User.Alliance.Id == 0) {
				return null;
			}

			CompetitionData competition = GetCompetition(new CompetitionStatus[] { });
			return GetEnemyAllianceFromData(competition);
		}
	}

	public static Data.AllianceData SelfAlliance {
		get {
			if (CoreBase.Game.User.Alliance == null || CoreBase.Game.User.Alliance.Id == 0) {
				return null;
			}

			CompetitionData competition = GetCompetition(new CompetitionStatus[] { });
			if (competition == null) {
				return null;
			}

			int allianceId = CoreBase.Game.User.Alliance.Id;
			if (competition.Alliance1  != null && competition.Alliance1.Id == allianceId) {
				return competition.Alliance1;
			}
			if (competition.Alliance2 != null && competition.Alliance2.Id == allianceId) {
				return competition.Alliance2;
			}

			return null;
		}
	}

	public static Data.AllianceData GetEnemyAllianceFromData(CompetitionData data) {
		if (data == null) {
			return null;
		}

		// Reads the user's alliance without a null check, so callers must ensure the user has one,
		// as EnemyAlliance does. It returns the first side whose id differs, which is Alliance1
		// when neither side is the user's.
		int allianceId = CoreBase.Game.User.Alliance.Id;
		if (data.Alliance1 != null && data.Alliance1.Id != allianceId) {
			return data.Alliance1;
		}
		if (data.Alliance2 != null && data.Alliance2.Id != allianceId) {
			return data.Alliance2;
		}

		return null;
	}

	public static UserState GetUserState(Data.UserData otherUser) {
		if (otherUser.Id == CoreBase.Game.User.Id) {
			return UserState.Alliance;
		}

		if (otherUser.Alliance != null && otherUser.Alliance.Id != 0) {
			Data.AllianceData selfAlliance = CoreBase.Game.User.Alliance;
			if (selfAlliance != null && selfAlliance.Id != 0 && otherUser.Alliance.Id == selfAlliance.Id) {
				return UserState.Alliance;
			}

			// This comparison is reached only for a nonzero alliance id. So the 0 that
			// EnemyAllianceId returns when there is no battle never matches.
			if (otherUser.Alliance.Id == EnemyAllianceId) {
				return UserState.Enemy;
			}
		}

		if (otherUser.CityPhantom != null) {
			return UserState.Neutral;
		}

		return UserState.Undefined;
	}
}
