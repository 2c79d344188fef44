/*
 * Serves the texts of the invaders report dialog as read-only string properties, one fixed key
 * each. Every getter indexes the shared Language.listId table with its key and casts the entry to
 * string. The class has no fields, so every instance returns the same texts. Nothing is cached
 * here: each read repeats the lookup and reflects whatever Language.listId holds at that moment.
 * The getters do not depend on one another and may be read in any order.
 */
using UnityEngine;

public class XInvadersReport_Dialog
{
	public string AccessMaterialInLair
	{
		get
		{
			// Keys are plain string literals, so the compiler does not catch a mistyped or renamed
			// key; the mistake only shows when the getter runs.
			return (string)Language.listId["id7889"];
		}
	}

	public string ThreePunch
	{
		get
		{
			// OnePunch and ThreePunch read the neighbouring keys id7911 and id7912. Swapping the
			// two numbers would swap the two labels without any error.
			return (string)Language.listId["id7912"];
		}
	}

	public string HeroFigthWithInvaders
	{
		get
		{
			return (string)Language.listId["id7979"];
		}
	}

	public string YourHerodidntHaveEnoughEnergyToAttackInvader
	{
		get
		{
			// Three energy texts use separate keys: NotEnoughEnergy reads id7877,
			// NeedMoreEnergyForAttack reads id7878 and this one reads id8162. Each can be reworded
			// without touching the others.
			return (string)Language.listId["id8162"];
		}
	}

	public string InvadersDestroyed
	{
		get
		{
			// Key order does not follow declaration order. InvadersDestroyed reads id7874, while
			// CriticalHit further down reads id7873, so look a text up by its key, not by its
			// place in the class.
			return (string)Language.listId["id7874"];
		}
	}

	public string CanGetSpecialMaterial
	{
		get
		{
			return (string)Language.listId["id7917"];
		}
	}

	public string HeroInTown
	{
		get
		{
			return (string)Language.listId["id7907"];
		}
	}

	public string SerialAttack
	{
		get
		{
			return (string)Language.listId["id7899"];
		}
	}

	public string ClanPunchFinalGetReward
	{
		get
		{
			return (string)Language.listId["id7894"];
		}
	}

	public string CriticalHit
	{
		get
		{
			return (string)Language.listId["id7873"];
		}
	}

	public string HeroAttackThisInvaders
	{
		get
		{
			return (string)Language.listId["id7903"];
		}
	}

	public string Hits
	{
		get
		{
			return (string)Language.listId["id7921"];
		}
	}

	public string HeroCannotAttackInvaderInAnotherKingdom
	{
		get
		{
			// CannotAttackInvaders below reads id8044 and this kingdom-specific text reads id8045;
			// they are distinct entries.
			return (string)Language.listId["id8045"];
		}
	}

	public string CannotAttackInvaders
	{
		get
		{
			return (string)Language.listId["id8044"];
		}
	}

	public string MaximumEnergyIs
	{
		get
		{
			// Most keys in this class lie between id7867 and id8222. This one (id12672), id12022
			// in Invader, id4302 in CloseWindowAfterSendingHero and id752 in AttackImpossible fall
			// outside that band, but they are read the same way.
			return (string)Language.listId["id12672"];
		}
	}

	public string Energy
	{
		get
		{
			return (string)Language.listId["id7870"];
		}
	}

	public string PlayerNotInClan
	{
		get
		{
			return (string)Language.listId["id7915"];
		}
	}

	public string DropMaterial
	{
		get
		{
			return (string)Language.listId["id7885"];
		}
	}

	public string ForAttackInvadersPlayerMustJoinClan
	{
		get
		{
			return (string)Language.listId["id7916"];
		}
	}

	public string NotEnoughEnergy
	{
		get
		{
			return (string)Language.listId["id7877"];
		}
	}

	public string Invader
	{
		get
		{
			return (string)Language.listId["id12022"];
		}
	}

	public string CommonAttack
	{
		get
		{
			return (string)Language.listId["id7913"];
		}
	}

	public string JarlConsistInClan
	{
		get
		{
			return (string)Language.listId["id7905"];
		}
	}

	public string SpecialMaterials
	{
		get
		{
			return (string)Language.listId["id7896"];
		}
	}

	public string TimeLimitText
	{
		get
		{
			return (string)Language.listId["id7884"];
		}
	}

	public string LairTextDestroyedInvader
	{
		get
		{
			return (string)Language.listId["id7888"];
		}
	}

	public string InvadersInfo
	{
		get
		{
			return (string)Language.listId["id7892"];
		}
	}

	public string KnowledgeUpgraded
	{
		get
		{
			return (string)Language.listId["id7906"];
		}
	}

	public string KnowledgeNotUpgraded
	{
		get
		{
			// KnowledgeUpgraded (id7906) and this opposite outcome (id7908) are two keys apart.
			// id7907, between them, belongs to HeroInTown.
			return (string)Language.listId["id7908"];
		}
	}

	public string CloseWindowAfterSendingHero
	{
		get
		{
			return (string)Language.listId["id4302"];
		}
	}

	public string InvadersAttackPlayer
	{
		get
		{
			return (string)Language.listId["id7897"];
		}
	}

	public string ForAttackNeedKnowledge
	{
		get
		{
			return (string)Language.listId["id7909"];
		}
	}

	public string Return_Btn
	{
		get
		{
			return (string)Language.listId["id7886"];
		}
	}

	public string NeedMoreEnergyForAttack
	{
		get
		{
			return (string)Language.listId["id7878"];
		}
	}

	public string CommonHit
	{
		get
		{
			// CommonHit (id7872) and CommonAttack (id7913) have similar names but read different
			// entries.
			return (string)Language.listId["id7872"];
		}
	}

	public string MaterialFromInvaders
	{
		get
		{
			return (string)Language.listId["id8049"];
		}
	}

	public string InfoWindowText
	{
		get
		{
			return (string)Language.listId["id7883"];
		}
	}

	public string AttackingInvaderPlayerGetSpecialMaterial
	{
		get
		{
			return (string)Language.listId["id7895"];
		}
	}

	public string AttackInvadersCanOnlyClans
	{
		get
		{
			return (string)Language.listId["id7893"];
		}
	}

	public string BonusForNextAttack
	{
		get
		{
			return (string)Language.listId["id7900"];
		}
	}

	public string RestoreTime
	{
		get
		{
			return (string)Language.listId["id7898"];
		}
	}

	public string UnitNameAndLevel
	{
		get
		{
			return (string)Language.listId["id7891"];
		}
	}

	public string OnePunch
	{
		get
		{
			return (string)Language.listId["id7911"];
		}
	}

	public string InvaderLair
	{
		get
		{
			return (string)Language.listId["id7887"];
		}
	}

	public string LeftTime
	{
		get
		{
			return (string)Language.listId["id7901"];
		}
	}

	public string MarchTime
	{
		get
		{
			return (string)Language.listId["id7910"];
		}
	}

	public string InvadersCaption
	{
		get
		{
			return (string)Language.listId["id7882"];
		}
	}

	public string Expirience
	{
		get
		{
			return (string)Language.listId["id7869"];
		}
	}

	public string SerialAttackIncreaseStats
	{
		get
		{
			return (string)Language.listId["id7963"];
		}
	}

	public string MaxEnergyRestore
	{
		get
		{
			// MaxEnergyRestore (id8222) and MaximumEnergyIs (id12672) are separate entries despite
			// their similar names.
			return (string)Language.listId["id8222"];
		}
	}

	public string Life
	{
		get
		{
			return (string)Language.listId["id7868"];
		}
	}

	public string AttackImpossible
	{
		get
		{
			return (string)Language.listId["id752"];
		}
	}

	public string InvadersHit
	{
		get
		{
			return (string)Language.listId["id7871"];
		}
	}

	public string BuyEnergyInStore
	{
		get
		{
			return (string)Language.listId["id7879"];
		}
	}

	public string IncreaseAttack
	{
		get
		{
			return (string)Language.listId["id7914"];
		}
	}

	public string Level
	{
		get
		{
			return (string)Language.listId["id7867"];
		}
	}

	public string AttackConditions
	{
		get
		{
			return (string)Language.listId["id7904"];
		}
	}

	public string HeroInMarch
	{
		get
		{
			return (string)Language.listId["id7902"];
		}
	}

	public string EnergyRestoreIn
	{
		get
		{
			return (string)Language.listId["id7880"];
		}
	}

	public string HeroNotEnoughSkillsToHitInvaders
	{
		get
		{
			return (string)Language.listId["id8080"];
		}
	}
}
