/*
 * Builds each tree with InstantiateTree and ticks it with a ScriptedAgent, asserting both the
 * result and the exact ids agent.Tick is asked for, in order. The ids given Failure or Success in
 * each test steer which branch the walk takes. Most tests tick twice: the first tick walks until
 * an action answers Running, and the second shows the tree resuming, where only decorator ids (125
 * to 130) are asked again before that action.
 */
using Behave.Runtime;
using Xunit;
using static Behave.Runtime.BehaveResult;

/// <summary>
/// Each tree is built as the game builds it and ticked with a scripted agent; the expected ids
/// follow each tree's node structure.
/// </summary>
public class TreeTests
{
	/// <summary>
	/// Ticked is cleared first, so the ids hold only this tick's calls; an empty ids list asserts
	/// that agent.Tick was never called.
	/// </summary>
	static void AssertTick(Tree tree, ScriptedAgent agent, BehaveResult expected, params int[] ids)
	{
		agent.Ticked.Clear();
		Assert.Equal(expected, tree.Tick(agent, tree, null));
		Assert.Equal(ids, agent.Ticked);
	}

	[Fact]
	public void ChaseAndAttackChasesATargetOutOfRange()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 61, 111, 110).Answer(Running, 24);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_ChaseAndAttack, agent);
		// 61, 111 and 110 fail, and 24 answers Running, yet 111 and 110 are still asked after 24
		// in the same tick; the second tick asks only 129 and then 24.
		AssertTick(tree, agent, Running, 114, 129, 59, 61, 24, 111, 110);
		AssertTick(tree, agent, Running, 129, 24);
	}

	[Fact]
	public void ChaseAndAttackBackUpAttacksAnEnemyInRange()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 20).Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_ChaseAndAttackBackUp, agent);
		AssertTick(tree, agent, Running, 114, 129, 60, 59, 61, 20, 72);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void NewChaseAndAttackBackUpLooksLikeAResetOne()
	{
		ScriptedAgent agent = new ScriptedAgent();
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_ChaseAndAttackBackUp, agent);
		// These values are read before any tick and compared after a tick and a Reset, so Reset
		// must restore all three.
		int[] fresh = { tree.ActiveContext, tree.LastTickedAction, tree.LastTickedDecorator };
		tree.Tick(agent, tree, null);
		tree.Reset(agent, tree, null);
		Assert.Equal(new[] { tree.ActiveContext, tree.LastTickedAction, tree.LastTickedDecorator }, fresh);
		// The fresh values are 16, 124 and 130; 124 and 130 are the highest action and decorator
		// ids in LibraryTests' ranges.
		Assert.Equal(new[] { 16, 124, 130 }, fresh);
	}

	[Fact]
	public void ChaseAndAttackOnlyInSightChasesATargetInSight()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 61, 111, 110, 112).Answer(Running, 24);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_ChaseAndAttackOnlyInSight, agent);
		AssertTick(tree, agent, Running, 114, 129, 59, 62, 61, 24, 111, 110, 112);
		AssertTick(tree, agent, Running, 129, 24);
	}

	[Fact]
	public void ChaseAndAttackOnlyInSightHeroUsesASkillThenAttacks()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_ChaseAndAttackOnlyInSightHero, agent);
		AssertTick(tree, agent, Running, 114, 129, 59, 62, 61, 118, 42, 75, 72);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void HeroFightsAnEnemyInSightThroughItsChildTree()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 49, 33, 41, 52, 101, 100, 106, 96).Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Hero, agent);
		// From 114 to 72 this walk repeats the ChaseAndAttackOnlyInSightHero trace. After 72
		// answers Running, 101, 100, 106 and 96 are still asked, and the second tick resumes at
		// 129 and 72, as the lone tree does.
		AssertTick(tree, agent, Running, 49, 33, 41, 52, 57, 27, 79, 114, 129, 59, 62, 61, 118, 42, 75, 72, 101, 100, 106, 96);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void HeroWithHPBelow40GoesOnFromMoveToBaseInTheSameTick()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 49, 33, 41);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Hero, agent);
		// No id answers Running, so one tick walks to the end and the tree returns Success.
		AssertTick(tree, agent, Success, 49, 33, 41, 52, 82, 69, 120, 74);
	}

	[Fact]
	public void KelberosFightsAnEnemyStructureThroughItsChildTree()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 102, 100, 106).Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Kelberos, agent);
		AssertTick(tree, agent, Running, 57, 29, 79, 114, 129, 59, 62, 61, 72, 102, 100, 106);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void KelberosRecordsItsPositionInTheTickTheStructureIsSeen()
	{
		ScriptedAgent agent = new ScriptedAgent { Otherwise = Failure }.Answer(Success, 57, 29, 55, 97);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Kelberos, agent);
		// Otherwise is Failure, so only 57, 29, 55 and 97 succeed; the walk still reaches 76 and
		// 104 before the tree fails.
		AssertTick(tree, agent, Failure, 57, 29, 79, 55, 76, 97, 104);
	}

	[Fact]
	public void MinionMarchesAlongItsPathThroughItsChildTree()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 53, 28, 55, 102, 97).Answer(Running, 70);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Minion, agent);
		AssertTick(tree, agent, Running, 57, 53, 28, 55, 116, 114, 129, 55, 92, 91, 70, 102, 97);
		AssertTick(tree, agent, Running, 129, 70);
	}

	[Fact]
	public void MinionGoesOnAfterItsSecondPrintfInTheSameTick()
	{
		ScriptedAgent agent = new ScriptedAgent { Otherwise = Failure }.Answer(Success, 57, 53, 77, 81, 62, 38, 114);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Minion, agent);
		// In this single tick 77 is asked twice, and the walk passes 114 and 129 before going on
		// to 106 and later ids, ending in Success.
		AssertTick(tree, agent, Success, 57, 53, 77, 81, 62, 114, 129, 106, 38, 77, 20, 28, 55, 116, 76, 102, 97, 104);
	}

	[Fact]
	public void MonsterHitByAUnitAttacksItThroughItsChildTree()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 50, 99, 106).Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Monster, agent);
		AssertTick(tree, agent, Running, 50, 57, 58, 94, 114, 129, 59, 61, 72, 99, 106);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void MoveListOfPathMovesToEachPointUntilTheLoopEnds()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 55).Answer(Running, 70);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_MoveListOfPath, agent);
		AssertTick(tree, agent, Running, 114, 129, 55, 92, 91, 70);
		// Changing 70's answer between ticks lets the resumed action finish: 70 now succeeds, the
		// walk goes on to 40, 20 and 35, and the tree returns Success.
		agent.Answer(Success, 70);
		AssertTick(tree, agent, Success, 129, 70, 40, 20, 35);
	}

	[Fact]
	public void PlayerControlChasesTheCommandedTargetThroughItsChildTree()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 45, 103, 108).Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_PlayerControl, agent);
		AssertTick(tree, agent, Running, 109, 54, 19, 45, 44, 90, 114, 129, 59, 61, 72, 103, 108);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void TowerDefendsAnAbusedHero()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Running, 72);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_Tower, agent);
		AssertTick(tree, agent, Running, 53, 81, 62, 59, 114, 129, 59, 61, 72);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void UnitBaseProcessesALiveUnitThatIsNotStunned()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 56, 89).Answer(Running, 78);
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_UnitBase, agent);
		AssertTick(tree, agent, Running, 51, 127, 65, 64, 66, 73, 114, 129, 56, 125, 78, 89, 87, 88);
		// Here three decorator ids, 127, 129 and 125, are asked again before the running 78.
		AssertTick(tree, agent, Running, 127, 129, 125, 78);
	}

	/// <summary>
	/// Public, so it binds by name as the init handler; its Failure fails the tree before
	/// agent.Tick is asked for any id.
	/// </summary>
	public class GameInactiveAgent : ScriptedAgent
	{
		public BehaveResult InitIsGameActiveAction(Tree sender)
		{
			return Failure;
		}
	}

	[Fact]
	public void UnitBaseFailsWhenTheInitHandlerFails()
	{
		GameInactiveAgent agent = new GameInactiveAgent();
		Tree tree = BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_UnitBase, agent);
		AssertTick(tree, agent, Failure);
	}
}
