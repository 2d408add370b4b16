using Behave.Runtime;
using Xunit;
using static Behave.Runtime.BehaveResult;

/// <summary>
/// Each tree is built as the game builds it and ticked with a scripted agent; the expected ids
/// follow each tree's node structure.
/// </summary>
public class TreeTests
{
	static Tree Build(BLUnitAI.TreeType type, ScriptedAgent agent)
	{
		return BLUnitAI.InstantiateTree(type, agent);
	}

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
		Tree tree = Build(BLUnitAI.TreeType.AICollection_ChaseAndAttack, agent);
		AssertTick(tree, agent, Running, 114, 129, 59, 61, 24, 111, 110);
		AssertTick(tree, agent, Running, 129, 24);
	}

	[Fact]
	public void ChaseAndAttackBackUpAttacksAnEnemyInRange()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 20).Answer(Running, 72);
		Tree tree = Build(BLUnitAI.TreeType.AICollection_ChaseAndAttackBackUp, agent);
		AssertTick(tree, agent, Running, 114, 129, 60, 59, 61, 20, 72);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void NewChaseAndAttackBackUpLooksLikeAResetOne()
	{
		ScriptedAgent agent = new ScriptedAgent();
		Tree tree = Build(BLUnitAI.TreeType.AICollection_ChaseAndAttackBackUp, agent);
		int[] fresh = { tree.ActiveContext, tree.LastTickedAction, tree.LastTickedDecorator };
		tree.Tick(agent, tree, null);
		tree.Reset(agent, tree, null);
		Assert.Equal(new[] { tree.ActiveContext, tree.LastTickedAction, tree.LastTickedDecorator }, fresh);
		Assert.Equal(new[] { 16, 124, 130 }, fresh);
	}

	[Fact]
	public void ChaseAndAttackOnlyInSightChasesATargetInSight()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 61, 111, 110, 112).Answer(Running, 24);
		Tree tree = Build(BLUnitAI.TreeType.AICollection_ChaseAndAttackOnlyInSight, agent);
		AssertTick(tree, agent, Running, 114, 129, 59, 62, 61, 24, 111, 110, 112);
		AssertTick(tree, agent, Running, 129, 24);
	}

	[Fact]
	public void ChaseAndAttackOnlyInSightHeroUsesASkillThenAttacks()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Running, 72);
		Tree tree = Build(BLUnitAI.TreeType.AICollection_ChaseAndAttackOnlyInSightHero, agent);
		AssertTick(tree, agent, Running, 114, 129, 59, 62, 61, 118, 42, 75, 72);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void HeroFightsAnEnemyInSightThroughItsChildTree()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 49, 33, 41, 52, 101, 100, 106, 96).Answer(Running, 72);
		Tree tree = Build(BLUnitAI.TreeType.AICollection_Hero, agent);
		AssertTick(tree, agent, Running, 49, 33, 41, 52, 57, 27, 79, 114, 129, 59, 62, 61, 118, 42, 75, 72, 101, 100, 106, 96);
		AssertTick(tree, agent, Running, 129, 72);
	}

	[Fact]
	public void HeroWithHPBelow40GoesOnFromMoveToBaseInTheSameTick()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Failure, 49, 33, 41);
		Tree tree = Build(BLUnitAI.TreeType.AICollection_Hero, agent);
		AssertTick(tree, agent, Success, 49, 33, 41, 52, 82, 69, 120, 74);
	}
}
