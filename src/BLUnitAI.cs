/*
 * Maps each TreeType value to one of twelve behaviour-tree classes and back, and classifies
 * numeric ids as actions or decorators. InstantiateTree builds a tree for an agent and an optional
 * collection. Type(Tree) and DidInstantiate(Tree) recognise the same twelve classes by their
 * runtime type, so all three must be changed together when a tree kind is added. Every enum here
 * draws its values from one shared numeric id space, and IsAction and IsDecorator test ids against
 * ranges within it.
 */
using System;

using Behave.Runtime;


/// <summary>
/// Holds only static members, so it is used without creating an instance.
/// </summary>
public class BLUnitAI
{
	#region Enums

	/// <summary>
	/// Its only member is Unknown, so every CollectionType value in use is 15.
	/// </summary>
	public enum CollectionType
	{
		Unknown = 15,
	};
	
	public enum ContextType
	{
		Unknown = 16,
	};
	
	public enum PriorityType
	{
		Unknown = 17,
	};
	
	/// <summary>
	/// Record, collection, context and priority ids take 14 to 17, placed between the tree ids (1
	/// to 13) and the action ids (18 to 124).
	/// </summary>
	public enum RecordType
	{
		Unknown = 14,
	};
	
	/// <summary>
	/// Values 1 to 12 each match exactly one case in InstantiateTree and one check in Type(Tree);
	/// Unknown (13) has no tree class and is what Type returns for anything unrecognised.
	/// </summary>
	public enum TreeType
	{
		AICollection_ChaseAndAttack = 1,
		AICollection_ChaseAndAttackBackUp = 2,
		AICollection_ChaseAndAttackOnlyInSight = 3,
		AICollection_ChaseAndAttackOnlyInSightHero = 4,
		AICollection_Hero = 5,
		AICollection_Kelberos = 6,
		AICollection_Minion = 7,
		AICollection_Monster = 8,
		AICollection_MoveListOfPath = 9,
		AICollection_PlayerControl = 10,
		AICollection_Tower = 11,
		AICollection_UnitBase = 12,
		Unknown = 13,
	};
	
	/// <summary>
	/// Ids run without gaps from 18 to 124, Unknown included, which is the exact range IsAction
	/// accepts.
	/// </summary>
	public enum ActionType
	{
		AlwaysRunning = 18,
		ApplyNewCommand = 19,
		BooleanFalse = 20,
		BooleanTrue = 21,
		BuyItemRelatedToHeroType = 22,
		CalculatePathToFinal = 23,
		ChaseTarget = 24,
		CheckEnemyOnAttackRange_All = 25,
		CheckEnemyOnAttackRange_HeroLast = 26,
		CheckEnemyOnSight_All = 27,
		CheckEnemyOnSight_HeroLast = 28,
		CheckEnemyOnSightStructure = 29,
		CleanCommand = 30,
		ClearHittedInfo = 31,
		ClearRetreatPoint = 32,
		DidGoneTooFar = 33,
		DoHeroNeedToBuyItem = 34,
		EndLoop = 35,
		EscapeTowerRange = 36,
		FinalFantasyX = 37,
		FinishHelpingHero = 38,
		IncrementAttackCounter = 39,
		IncrementPathIndex = 40,
		InDangerByTower = 41,
		InitializeAttackCounter = 42,
		IsAreaSkillOnRange = 43,
		IsCommandChaseTargetToAttack = 44,
		IsCommandMove = 45,
		IsCommandSkillAreaMove = 46,
		IsCommandSkillChase = 47,
		IsCommandTownPortal = 48,
		IsCurrentUnitCloseToBase = 49,
		IsFarFromOriginalPosition = 50,
		IsGameActive = 51,
		IsHPBelow40 = 52,
		IsNearHeroAbused = 53,
		IsNewCommandAcquired = 54,
		IsOnFinalPath = 55,
		IsOnStun = 56,
		IsSelfAttackAvailable = 57,
		IsSomeOneHittedMe = 58,
		IsTargetAlive = 59,
		IsTargetEnemy = 60,
		IsTargetOnAttackRange = 61,
		IsTargetOnSightRange = 62,
		IsTargetSkillOnRange = 63,
		IsUnitActive = 64,
		IsUnitAlive = 65,
		IsUnitAliveAndActive = 66,
		LeagueOfLegend = 67,
		MonsterRecoverTenPercentOfHPPerSecond = 68,
		MoveToBase = 69,
		MoveToDestination = 70,
		New_action = 71,
		NormalAttack = 72,
		OnUnitAliveProcess = 73,
		PathIndexToZero = 74,
		PickSkillPattern = 75,
		PlayAnim = 76,
		Printf = 77,
		ProcessUnitTree = 78,
		RecordCurrentPosition = 79,
		ReportBackSkillOnRange = 80,
		SetAbusingHeroAsTarget = 81,
		SetBaseAsDestination = 82,
		SetDestinationAsRetreat = 83,
		SetFalseWhenActive = 84,
		SetFalseWhenAlive = 85,
		SetFalseWhenAliveAndActive = 86,
		SetFalseWhenNotActive = 87,
		SetFalseWhenNotAlive = 88,
		SetFalseWhenNotAliveOrNotActive = 89,
		SetIndicatorOnTarget = 90,
		SetNextPath = 91,
		SetNextPathToFastestPath = 92,
		SetRetreatPosition = 93,
		SetSomeOneAsTarget = 94,
		SetTrueWhenAreaSkillOnRange = 95,
		SetTrueWhenAttackByTower = 96,
		SetTrueWhenEnemyOnSight_HeroLast = 97,
		SetTrueWhenEnemyOnSightStructure = 98,
		SetTrueWhenFarFromOriginalPosition = 99,
		SetTrueWhenGoneTooFar = 100,
		SetTrueWhenHPBelow40 = 101,
		SetTrueWhenNearHeroBeenAbused = 102,
		SetTrueWhenNewCommandReceive = 103,
		SetTrueWhenOnFinalPath = 104,
		SetTrueWhenSelfAttackAvailable = 105,
		SetTrueWhenSelfAttackNotAvailable = 106,
		SetTrueWhenSomeOneHitMe = 107,
		SetTrueWhenSpecialSkillIsInProcess = 108,
		SetTrueWhenSpecialSkillIsNotInProcess = 109,
		SetTrueWhenTargetIsDead = 110,
		SetTrueWhenTargetOnAttackRange = 111,
		SetTrueWhenTargetOutOfSightRange = 112,
		SetTrueWhenTargetSkillOnRange = 113,
		StartLoop = 114,
		Supaplex = 115,
		SuperChecker = 116,
		TryTownPortal = 117,
		UseSkillIfItsPossible = 118,
		UseTownPortal = 119,
		WaitForHPToBeFull = 120,
		WaitForStunToHeal = 121,
		WaitOneSecond = 122,
		YsEternal = 123,
		Unknown = 124,
	};
	
	/// <summary>
	/// Ids 125 to 130, Unknown included, are the range IsDecorator accepts; a new decorator placed
	/// after 130 would fall outside that range unless the bound is raised.
	/// </summary>
	public enum DecoratorType
	{
		OnNotStunned = 125,
		WhileEnemyNotOnAttackRange_HeroLast = 126,
		WhileGameActive = 127,
		WhileHeroNotAbused = 128,
		WhileLoop = 129,
		Unknown = 130,
	};

	#endregion

	#region Instantiate Methods

	public static Tree InstantiateTree(TreeType treeType, IAgent agent)
	{
		// Passes a null collection, so the tree is built with no collection attached.
		return InstantiateTree(treeType, agent, null);
	}
	
	/// <summary>
	/// The collection is handed unchanged to the tree constructor and may be null.
	/// </summary>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent, ICollection collection)
	{
		switch (treeType)
		{
			case TreeType.AICollection_ChaseAndAttack:
				return new BTUnitAIT0(agent, collection);
			
			case TreeType.AICollection_ChaseAndAttackBackUp:
				return new BTUnitAIT1(agent, collection);
			
			case TreeType.AICollection_ChaseAndAttackOnlyInSight:
				return new BTUnitAIT2(agent, collection);
			
			case TreeType.AICollection_ChaseAndAttackOnlyInSightHero:
				return new BTUnitAIT3(agent, collection);
			
			case TreeType.AICollection_Hero:
				return new BTUnitAIT4(agent, collection);
			
			case TreeType.AICollection_Kelberos:
				return new BTUnitAIT5(agent, collection);
			
			case TreeType.AICollection_Minion:
				return new BTUnitAIT6(agent, collection);
			
			case TreeType.AICollection_Monster:
				return new BTUnitAIT7(agent, collection);
			
			case TreeType.AICollection_MoveListOfPath:
				return new BTUnitAIT8(agent, collection);
			
			case TreeType.AICollection_PlayerControl:
				return new BTUnitAIT9(agent, collection);
			
			case TreeType.AICollection_Tower:
				return new BTUnitAIT10(agent, collection);
			
			case TreeType.AICollection_UnitBase:
				return new BTUnitAIT11(agent, collection);
		}
		
		// Reached for TreeType.Unknown or any integer cast to TreeType that no case matches, so
		// callers must check for null.
		return null;
	}
	
	public static ICollection InstantiateCollection(CollectionType collectionType)
	{
		// With a null fallback, the two-argument overload makes this return null for every
		// collection type.
		return InstantiateCollection(collectionType, null);
	}
	
	/// <summary>
	/// The switch has no cases, so this returns fallbackCollection for every collection type.
	/// </summary>
	public static ICollection InstantiateCollection(CollectionType collectionType, ICollection fallbackCollection)
	{
		switch (collectionType)
		{
		}
		
		return fallbackCollection;
	}

	#endregion

	#region Forward Methods

	public static bool SetGetForward(ICollection collection, int id, GetForward forward)
	{
		
		return false;
	}
	
	public static bool SetSetForward(ICollection collection, int id, SetForward forward)
	{
		
		return false;
	}
	
	public static bool ResetForwards(ICollection collection)
	{
		// Delegates with a null target, so both overloads give the same result.
		return ResetForwards(collection, null);
	}
	
	public static bool ResetForwards(ICollection collection, object target)
	{
		return false;
	}
	
	public static bool ReflectForwards(ICollection collection, object target)
	{
		return false;
	}

	#endregion

	#region Utility Methods

	/// <summary>
	/// Checks the runtime class with the is operator in the same order as InstantiateTree's cases.
	/// A null tree fails every check and falls through to Unknown.
	/// </summary>
	public static TreeType Type(Tree tree)
	{
		if (tree is BTUnitAIT0)
		{
			return TreeType.AICollection_ChaseAndAttack;
		}
		
		if (tree is BTUnitAIT1)
		{
			return TreeType.AICollection_ChaseAndAttackBackUp;
		}
		
		if (tree is BTUnitAIT2)
		{
			return TreeType.AICollection_ChaseAndAttackOnlyInSight;
		}
		
		if (tree is BTUnitAIT3)
		{
			return TreeType.AICollection_ChaseAndAttackOnlyInSightHero;
		}
		
		if (tree is BTUnitAIT4)
		{
			return TreeType.AICollection_Hero;
		}
		
		if (tree is BTUnitAIT5)
		{
			return TreeType.AICollection_Kelberos;
		}
		
		if (tree is BTUnitAIT6)
		{
			return TreeType.AICollection_Minion;
		}
		
		if (tree is BTUnitAIT7)
		{
			return TreeType.AICollection_Monster;
		}
		
		if (tree is BTUnitAIT8)
		{
			return TreeType.AICollection_MoveListOfPath;
		}
		
		if (tree is BTUnitAIT9)
		{
			return TreeType.AICollection_PlayerControl;
		}
		
		if (tree is BTUnitAIT10)
		{
			return TreeType.AICollection_Tower;
		}
		
		if (tree is BTUnitAIT11)
		{
			return TreeType.AICollection_UnitBase;
		}
		
		// Any tree that is not one of the twelve classes, including null, maps here rather than
		// throwing.
		return TreeType.Unknown;
	}
	
	/// <summary>
	/// Returns Unknown whatever collection is passed, null included.
	/// </summary>
	public static CollectionType Type(ICollection collection)
	{
		
		return CollectionType.Unknown;
	}
	
	/// <summary>
	/// One shared zero-length array is returned to every caller; having no elements, it cannot be
	/// changed through any reference.
	/// </summary>
	private static RecordType[] emptyRecords = new RecordType[] {};
	
	public static RecordType[] SupportedRecords(ICollection collection)
	{
		
		return emptyRecords;
	}
	
	public static bool DidInstantiate(ICollection collection)
	{
		return false;
	}
	
	/// <summary>
	/// True for exactly the twelve classes InstantiateTree can create. For example, a BTUnitAIT5
	/// gives true and null gives false, since is is false for null.
	/// </summary>
	public static bool DidInstantiate(Tree tree)
	{
		if (tree is BTUnitAIT0)
		{
			return true;
		}
		
		if (tree is BTUnitAIT1)
		{
			return true;
		}
		
		if (tree is BTUnitAIT2)
		{
			return true;
		}
		
		if (tree is BTUnitAIT3)
		{
			return true;
		}
		
		if (tree is BTUnitAIT4)
		{
			return true;
		}
		
		if (tree is BTUnitAIT5)
		{
			return true;
		}
		
		if (tree is BTUnitAIT6)
		{
			return true;
		}
		
		if (tree is BTUnitAIT7)
		{
			return true;
		}
		
		if (tree is BTUnitAIT8)
		{
			return true;
		}
		
		if (tree is BTUnitAIT9)
		{
			return true;
		}
		
		if (tree is BTUnitAIT10)
		{
			return true;
		}
		
		if (tree is BTUnitAIT11)
		{
			return true;
		}
		
		return false;
	}
	
	public static bool IsAction(int id)
	{
		// Accepts 18 through 124. For example, 18 (AlwaysRunning) and 124 (ActionType.Unknown) are
		// true, while 17 (PriorityType.Unknown) and 125 (OnNotStunned) are false.
		return id > 17 && id <= 124;
	}
	
	public static bool IsDecorator(int id)
	{
		// Accepts 125 through 130, so this range and IsAction's never overlap. For example, 125 is
		// true here and false in IsAction, and 131 is false in both.
		return id > 124 && id <= 130;
	}

	#endregion
}
