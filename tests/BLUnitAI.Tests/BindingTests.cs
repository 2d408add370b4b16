/*
 * Checks the three ways an id of the ChaseAndAttack tree gets its answer: public agent methods
 * bound by name when the tree is built, forwards set by id, and agent.Tick for the rest. It also
 * checks the rules around them: forwards removed per target, failing init handlers, unknown ids
 * and resets asked for mid-tick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Behave.Runtime;
using Xunit;
using static Behave.Runtime.BehaveResult;

/// <summary>
/// A caller's handlers bound to a tree's actions by name or by id, and the TickAgent rules they
/// rest on.
/// </summary>
public class BindingTests
{
	/// <summary>
	/// Public, so the tree binds it by name; it counts its calls and keeps its action Running.
	/// </summary>
	public class StartLoopAgent : ScriptedAgent
	{
		public int StartLoopTicks;

		public BehaveResult TickStartLoopAction(Tree sender)
		{
			StartLoopTicks++;
			return Running;
		}
	}

	class Collection : ICollection
	{
	}

	static Tree ChaseAndAttack(ScriptedAgent agent)
	{
		return BLUnitAI.InstantiateTree(BLUnitAI.TreeType.AICollection_ChaseAndAttack, agent);
	}

	[Fact]
	public void TreeCallsTheAgentsHandlerByNameUntilItsForwardsAreReset()
	{
		StartLoopAgent agent = new StartLoopAgent();
		Tree tree = ChaseAndAttack(agent);
		// Nothing binds the handler here. Building the tree already wired TickStartLoopAction, and
		// its Running ends the tick before agent.Tick is asked for anything.
		Assert.Equal(Running, tree.Tick(agent, tree, null));
		Assert.Equal(1, agent.StartLoopTicks);
		Assert.Empty(agent.Ticked);

		// With the agent's own handlers removed, 114 falls back to agent.Tick, so StartLoopTicks
		// stays 1 and Ticked records 114.
		tree.ResetForwards(agent);
		agent.Answer(Running, 114);
		Assert.Equal(Running, tree.Tick(agent, tree, null));
		Assert.Equal(1, agent.StartLoopTicks);
		Assert.Equal(new[] { 114 }, agent.Ticked);
	}

	[Fact]
	public void ForwardsSetByIdTakeEffectOnlyForIdsTheTreeUses()
	{
		ScriptedAgent agent = new ScriptedAgent();
		Tree tree = ChaseAndAttack(agent);
		List<string> calls = new List<string>();
		// 51 is not used by this tree, so every setter returns false; for 114 the same setters
		// return true.
		Assert.False(tree.SetInitForward(51, sender => Success));
		Assert.False(tree.SetTickForward(51, sender => Success));
		Assert.False(tree.SetResetForward(51, sender => { }));
		Assert.True(tree.SetInitForward(114, sender => { calls.Add("init"); return Success; }));
		Assert.True(tree.SetTickForward(114, sender => { calls.Add("tick"); return Success; }));
		Assert.True(tree.SetResetForward(114, sender => calls.Add("reset")));

		// One tick runs 114's init, tick and reset handlers in that order, in place of agent.Tick.
		tree.Tick(agent, tree, null);
		Assert.Equal(new[] { "init", "tick", "reset" }, calls);
		Assert.DoesNotContain(114, agent.Ticked);
	}

	[Fact]
	public void ResetForwardsKeepsTheHandlersOfOtherTargets()
	{
		StartLoopAgent agent = new StartLoopAgent();
		Tree tree = ChaseAndAttack(agent);
		StartLoopAgent other = new StartLoopAgent();
		// This handler is bound to other, so ResetForwards(agent) keeps it and drops only the
		// agent's by-name handler.
		tree.SetTickForward(114, other.TickStartLoopAction);

		tree.ResetForwards(agent);
		tree.Tick(agent, tree, null);
		Assert.Equal(0, agent.StartLoopTicks);
		Assert.Equal(1, other.StartLoopTicks);
	}

	[Fact]
	public void InitHandlerThatFailsSkipsTheTickHandlerAndFailsTheAction()
	{
		ScriptedAgent agent = new ScriptedAgent();
		Tree tree = ChaseAndAttack(agent);
		tree.SetInitForward(114, sender => Failure);

		Assert.Equal(Failure, tree.Tick(agent, tree, null));
		Assert.Empty(agent.Ticked);
	}

	[Fact]
	public void UnknownIdIsLoggedAndFails()
	{
		Tree tree = ChaseAndAttack(new ScriptedAgent());
		// Console.Error is swapped out to capture the log, and the finally block puts it back even
		// if the assert throws.
		TextWriter error = Console.Error;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		try
		{
			Assert.Equal(Failure, tree.TickAgent(51, true, tree, string.Empty, 0f));
		}
		finally
		{
			Console.SetError(error);
		}
		Assert.Contains("Invalid ID: 51", log.ToString());
	}

	[Fact]
	public void ResetAskedForDuringATickIsCarriedOutWhenTheTickEnds()
	{
		ScriptedAgent agent = new ScriptedAgent().Answer(Running, 72);
		Tree tree = ChaseAndAttack(agent);
		bool deferred = false;
		tree.SetTickForward(61, sender =>
		{
			// Called inside a tick, Reset only sets ResetRequest; 129 is reset after the tick
			// ends.
			sender.Reset(agent, sender, null);
			deferred = sender.ResetRequest && !agent.Resets.Contains(129);
			return Success;
		});

		Assert.Equal(Running, tree.Tick(agent, tree, null));
		Assert.True(deferred);
		Assert.Contains(129, agent.Resets);
		agent.Ticked.Clear();
		// After the deferred reset, the next tick starts over at 114 instead of resuming at 129.
		tree.Tick(agent, tree, null);
		Assert.Equal(114, agent.Ticked[0]);
	}

	[Fact]
	public void InstantiateCollectionFallsBackToTheCollectionHandedIn()
	{
		Collection fallback = new Collection();
		Assert.Same(fallback, BLUnitAI.InstantiateCollection(BLUnitAI.CollectionType.Unknown, fallback));
		Assert.Null(BLUnitAI.InstantiateCollection(BLUnitAI.CollectionType.Unknown));
	}
}
