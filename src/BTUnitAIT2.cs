/*
 * Runs one compiled behavior tree for the Behave runtime. Each Tick walks a fixed hierarchy of
 * private TickN methods from Tick23 down to leaf nodes, and each leaf hands an action id to
 * sender.TickAgent. TickAgent dispatches that id to a forward delegate bound for it, or else to
 * the agent's own Tick. Every node keeps its progress in fields (child index, init flag,
 * completion flags), so a node that returns Running resumes where it stopped on the next Tick.
 * Each TickN has a matching ResetN that clears that state and resets its children, guarded by an
 * rstN flag so untouched subtrees are skipped. Forwards are installed per id through the
 * Set*Forward methods or ReflectForwards and removed through ResetForwards, and Reset is deferred
 * while a tick is in progress.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Nodes nest as follows: Tick23 runs Tick0 and then Tick22, and Tick22 puts decorator 129 around
/// Tick21. Tick21 needs Tick7 (ids 59 and 62, or failing that 35 and 20) to succeed before Tick20,
/// which tries ids 61 and 72 before the four-branch parallel Tick19.
/// </summary>
public class BTUnitAIT2: Behave.Runtime.Tree
{
    /// <summary>
    /// Each leaf id owns three delegates: an init forward (AIF) run on the first tick of a fresh
    /// run, a tick forward (ATF) run on every tick, and a reset forward (ARF). A null tick or reset
    /// forward makes TickAgent or ResetAgent fall back to sender.ActiveAgent, while a null init
    /// forward is simply skipped.
    /// </summary>
    private Behave.Runtime.TickForward AIFBooleanFalse, ATFBooleanFalse;
    private Behave.Runtime.ResetForward ARFBooleanFalse;
    private Behave.Runtime.TickForward AIFChaseTarget, ATFChaseTarget;
    private Behave.Runtime.ResetForward ARFChaseTarget;
    private Behave.Runtime.TickForward AIFEndLoop, ATFEndLoop;
    private Behave.Runtime.ResetForward ARFEndLoop;
    private Behave.Runtime.TickForward AIFIsTargetAlive, ATFIsTargetAlive;
    private Behave.Runtime.ResetForward ARFIsTargetAlive;
    private Behave.Runtime.TickForward AIFIsTargetOnAttackRange, ATFIsTargetOnAttackRange;
    private Behave.Runtime.ResetForward ARFIsTargetOnAttackRange;
    private Behave.Runtime.TickForward AIFIsTargetOnSightRange, ATFIsTargetOnSightRange;
    private Behave.Runtime.ResetForward ARFIsTargetOnSightRange;
    private Behave.Runtime.TickForward AIFNew_action, ATFNew_action;
    private Behave.Runtime.ResetForward ARFNew_action;
    private Behave.Runtime.TickForward AIFNormalAttack, ATFNormalAttack;
    private Behave.Runtime.ResetForward ARFNormalAttack;
    private Behave.Runtime.TickForward AIFSetTrueWhenTargetIsDead, ATFSetTrueWhenTargetIsDead;
    private Behave.Runtime.ResetForward ARFSetTrueWhenTargetIsDead;
    private Behave.Runtime.TickForward AIFSetTrueWhenTargetOnAttackRange, ATFSetTrueWhenTargetOnAttackRange;
    private Behave.Runtime.ResetForward ARFSetTrueWhenTargetOnAttackRange;
    private Behave.Runtime.TickForward AIFSetTrueWhenTargetOutOfSightRange, ATFSetTrueWhenTargetOutOfSightRange;
    private Behave.Runtime.ResetForward ARFSetTrueWhenTargetOutOfSightRange;
    private Behave.Runtime.TickForward AIFStartLoop, ATFStartLoop;
    private Behave.Runtime.ResetForward ARFStartLoop;
    /// <summary>
    /// The decorator with id 129 uses the same three-delegate scheme with a D prefix; TickAgent and
    /// ResetAgent treat it exactly like the leaf ids.
    /// </summary>
    private Behave.Runtime.TickForward DIFWhileLoop, DTFWhileLoop;
    private Behave.Runtime.ResetForward DRFWhileLoop;
    /// <summary>
    /// Builds a tree bound to an agent: the runtime core is initialised first, then the shared Tree
    /// state is seeded before Init(agent) runs, and reflectAgent decides whether forwards are
    /// looked up on the agent by name.
    /// </summary>
    internal BTUnitAIT2(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
        Behave.Runtime.Core.Init();
        // Reset writes back these same starting values for ActiveContext, LastTickedAction and
        // LastTickedDecorator, so a reset tree reports the same markers as a newly built one.
        // ActiveComponent -1 lies outside the node indices 0 to 23 that SetActiveComponent
        // records.
        ActiveCollection = collection; ActiveContext = 16; LastTickedAction = LastTicked = ActiveID = 124; LastTickedDecorator = 130; ActiveComponent = -1; TickInit = TickActive = false;
		Init(agent);
		// With reflectAgent false the caller must install forwards itself through the Set*Forward
		// methods, or every id falls back to the agent's own Tick and Reset.
		if (reflectAgent) { ReflectForwards(agent); }
	}
	
	/// <summary>
	/// Same as the three-argument constructor, with lookup of the agent's forwards turned on.
	/// </summary>
	internal BTUnitAIT2(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
        : this(agent, collection, true)
    {}
	
    /// <summary>
    /// Only initialises the runtime core; no collection, agent or starting markers are set, so
    /// those fields keep their default values until something else fills them in.
    /// </summary>
    internal BTUnitAIT2()
	{
        Behave.Runtime.Core.Init();
	}
	
	public override System.Type LibraryActions
	{ get { return typeof(BLUnitAI.ActionType); } }
	
	public override float Frequency
	{ get { return 1.000000f; } }
	
	public override string Name
	{ get { return "AICollection/ChaseAndAttackOnlyInSight"; } }
	
	public override string ToString()
	{ return Name; }
	
	public override int DataSize
	{ get { return 404; } }
	
	/// <summary>
	/// Records which node (0 to 23, the suffix of the TickN method) is executing and clears
	/// ActiveReferenceTree, so after a tick ActiveComponent holds the last node entered.
	/// </summary>
	private void SetActiveComponent(int id)
	{ ActiveComponent = id; ActiveReferenceTree = null; }
	
	/// <summary>
	/// Entry point for one evaluation: it publishes agent, data and time on the tree for the
	/// duration of the walk from the root Tick23, then clears them again. TickActive brackets the
	/// walk so that a Reset called from inside an action is postponed rather than clearing node
	/// state mid-tick.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Behave.Runtime.Resources.Time;
		
        Behave.Runtime.BehaveResult ret = Tick23(sender);
		
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		
		// A Reset requested during the walk runs here, after TickActive is false again, with the
		// same agent and data; the result already computed is still returned.
		if (ResetRequest) { Reset(agent, sender, data); }
		
        return ret;
	}
	
	/// <summary>
	/// Clears every node's progress by calling Reset23, which cascades down to each ticked node and
	/// calls ResetAgent for ticked leaves and the decorator.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Inside a tick this only sets ResetRequest; Tick performs the real reset once the walk
		// has finished.
		if (TickActive) { ResetRequest = true; return; }
		ResetRequest = false;
		
        // Agent and data are published during the cascade because the fallback in ResetAgent reads
        // sender.ActiveAgent, which is this tree's field when the tree is its own sender.
        ActiveAgent = agent;
        ActiveData = data;
        Reset23(sender);
        ActiveData = null;
        ActiveAgent = null;
		// Puts back the constructor's starting markers, which ticks overwrite with the last action
		// and decorator they ran.
		LastTickedAction = 124; LastTickedDecorator = 130; ActiveContext = 16;
	}
	
	/// <summary>
	/// Dispatches one node id to its forwards. With init true (first tick of a fresh run), the init
	/// forward runs first, and a Failure from it ends the call with Failure without ticking.
	/// Otherwise the tick forward, or the agent's Tick when none is bound, produces the result.
	/// Example: id 59 with init true, AIFIsTargetAlive returning Success and ATFIsTargetAlive null
	/// ends in sender.ActiveAgent.Tick(sender).
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
        // Starting at Success lets a missing init forward count as a pass; a Running from an init
        // forward also lets the tick step run.
        Behave.Runtime.BehaveResult ret = Behave.Runtime.BehaveResult.Success;
		ActiveID = id; TickInit = init; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
		
		switch(id)
		{
			case 110:
				// Every case below repeats this pattern with its own delegate trio.
				if (init) { if (AIFSetTrueWhenTargetIsDead != null) { ret = AIFSetTrueWhenTargetIsDead(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFSetTrueWhenTargetIsDead != null)
				{ ret = ATFSetTrueWhenTargetIsDead(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 111:
				if (init) { if (AIFSetTrueWhenTargetOnAttackRange != null) { ret = AIFSetTrueWhenTargetOnAttackRange(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFSetTrueWhenTargetOnAttackRange != null)
				{ ret = ATFSetTrueWhenTargetOnAttackRange(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 112:
				if (init) { if (AIFSetTrueWhenTargetOutOfSightRange != null) { ret = AIFSetTrueWhenTargetOutOfSightRange(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFSetTrueWhenTargetOutOfSightRange != null)
				{ ret = ATFSetTrueWhenTargetOutOfSightRange(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 114:
				if (init) { if (AIFStartLoop != null) { ret = AIFStartLoop(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFStartLoop != null)
				{ ret = ATFStartLoop(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 59:
				if (init) { if (AIFIsTargetAlive != null) { ret = AIFIsTargetAlive(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFIsTargetAlive != null)
				{ ret = ATFIsTargetAlive(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 61:
				if (init) { if (AIFIsTargetOnAttackRange != null) { ret = AIFIsTargetOnAttackRange(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFIsTargetOnAttackRange != null)
				{ ret = ATFIsTargetOnAttackRange(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 62:
				if (init) { if (AIFIsTargetOnSightRange != null) { ret = AIFIsTargetOnSightRange(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFIsTargetOnSightRange != null)
				{ ret = ATFIsTargetOnSightRange(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 71:
				if (init) { if (AIFNew_action != null) { ret = AIFNew_action(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFNew_action != null)
				{ ret = ATFNew_action(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 72:
				if (init) { if (AIFNormalAttack != null) { ret = AIFNormalAttack(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFNormalAttack != null)
				{ ret = ATFNormalAttack(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 20:
				if (init) { if (AIFBooleanFalse != null) { ret = AIFBooleanFalse(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFBooleanFalse != null)
				{ ret = ATFBooleanFalse(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 24:
				if (init) { if (AIFChaseTarget != null) { ret = AIFChaseTarget(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFChaseTarget != null)
				{ ret = ATFChaseTarget(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 35:
				if (init) { if (AIFEndLoop != null) { ret = AIFEndLoop(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (ATFEndLoop != null)
				{ ret = ATFEndLoop(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			case 129:
				if (init) { if (DIFWhileLoop != null) { ret = DIFWhileLoop(sender); } if (ret == Behave.Runtime.BehaveResult.Failure) { break; } } if (DTFWhileLoop != null)
				{ ret = DTFWhileLoop(sender); }
				else
				{ ret = sender.ActiveAgent.Tick(sender); }
			break;
			default:
				// An id with no case here is logged and reported as Failure, which the calling
				// leaf node treats like any failed action.
				Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id); ret = Behave.Runtime.BehaveResult.Failure;
			break;
		}
		
		// The active id and parameters are cleared after every call, so they are only meaningful
		// to forwards while those run.
		ActiveID = -1; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0.000000f;
		return ret;
	}
	
	/// <summary>
	/// Reset counterpart of TickAgent: it runs the id's reset forward or, when none is bound,
	/// sender.ActiveAgent.Reset. Unlike TickAgent there is no default case, so an unknown id is
	/// silently ignored.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id; ActiveStringParameter = stringParameter; ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case 110:
				if (ARFSetTrueWhenTargetIsDead != null) { ARFSetTrueWhenTargetIsDead(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 111:
				if (ARFSetTrueWhenTargetOnAttackRange != null) { ARFSetTrueWhenTargetOnAttackRange(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 112:
				if (ARFSetTrueWhenTargetOutOfSightRange != null) { ARFSetTrueWhenTargetOutOfSightRange(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 114:
				if (ARFStartLoop != null) { ARFStartLoop(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 59:
				if (ARFIsTargetAlive != null) { ARFIsTargetAlive(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 61:
				if (ARFIsTargetOnAttackRange != null) { ARFIsTargetOnAttackRange(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 62:
				if (ARFIsTargetOnSightRange != null) { ARFIsTargetOnSightRange(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 71:
				if (ARFNew_action != null) { ARFNew_action(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 72:
				if (ARFNormalAttack != null) { ARFNormalAttack(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 20:
				if (ARFBooleanFalse != null) { ARFBooleanFalse(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 24:
				if (ARFChaseTarget != null) { ARFChaseTarget(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 35:
				if (ARFEndLoop != null) { ARFEndLoop(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
			case 129:
				if (DRFWhileLoop != null) { DRFWhileLoop(sender); } else { sender.ActiveAgent.Reset(sender); }
			break;
		}
		
		ActiveID = -1; ActiveStringParameter = string.Empty; ActiveFloatParameter = 0.000000f;
	}
	
	/// <summary>
	/// Installs, or with null removes, the init forward for one id; it returns false and changes
	/// nothing when the id is not one of this tree's thirteen.
	/// </summary>
	public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 110:
				AIFSetTrueWhenTargetIsDead = forward;
			break;
			case 111:
				AIFSetTrueWhenTargetOnAttackRange = forward;
			break;
			case 112:
				AIFSetTrueWhenTargetOutOfSightRange = forward;
			break;
			case 114:
				AIFStartLoop = forward;
			break;
			case 59:
				AIFIsTargetAlive = forward;
			break;
			case 61:
				AIFIsTargetOnAttackRange = forward;
			break;
			case 62:
				AIFIsTargetOnSightRange = forward;
			break;
			case 71:
				AIFNew_action = forward;
			break;
			case 72:
				AIFNormalAttack = forward;
			break;
			case 20:
				AIFBooleanFalse = forward;
			break;
			case 24:
				AIFChaseTarget = forward;
			break;
			case 35:
				AIFEndLoop = forward;
			break;
			case 129:
				DIFWhileLoop = forward;
			break;
			default:
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Same id table as SetInitForward, for the per-tick forward that replaces the agent's own
	/// Tick.
	/// </summary>
	public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
	{
		switch (id)
		{
			case 110:
				ATFSetTrueWhenTargetIsDead = forward;
			break;
			case 111:
				ATFSetTrueWhenTargetOnAttackRange = forward;
			break;
			case 112:
				ATFSetTrueWhenTargetOutOfSightRange = forward;
			break;
			case 114:
				ATFStartLoop = forward;
			break;
			case 59:
				ATFIsTargetAlive = forward;
			break;
			case 61:
				ATFIsTargetOnAttackRange = forward;
			break;
			case 62:
				ATFIsTargetOnSightRange = forward;
			break;
			case 71:
				ATFNew_action = forward;
			break;
			case 72:
				ATFNormalAttack = forward;
			break;
			case 20:
				ATFBooleanFalse = forward;
			break;
			case 24:
				ATFChaseTarget = forward;
			break;
			case 35:
				ATFEndLoop = forward;
			break;
			case 129:
				DTFWhileLoop = forward;
			break;
			default:
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Same id table again, for the reset forwards that replace the agent's Reset in ResetAgent.
	/// </summary>
	public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
	{
		switch (id)
		{
			case 110:
				ARFSetTrueWhenTargetIsDead = forward;
			break;
			case 111:
				ARFSetTrueWhenTargetOnAttackRange = forward;
			break;
			case 112:
				ARFSetTrueWhenTargetOutOfSightRange = forward;
			break;
			case 114:
				ARFStartLoop = forward;
			break;
			case 59:
				ARFIsTargetAlive = forward;
			break;
			case 61:
				ARFIsTargetOnAttackRange = forward;
			break;
			case 62:
				ARFIsTargetOnSightRange = forward;
			break;
			case 71:
				ARFNew_action = forward;
			break;
			case 72:
				ARFNormalAttack = forward;
			break;
			case 20:
				ARFBooleanFalse = forward;
			break;
			case 24:
				ARFChaseTarget = forward;
			break;
			case 35:
				ARFEndLoop = forward;
			break;
			case 129:
				DRFWhileLoop = forward;
			break;
			default:
				return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Hands each of the 39 delegate fields by reference to Resources.ClearDelegate together with
	/// target, so that helper can rewrite the field in place.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFBooleanFalse, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFBooleanFalse, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFBooleanFalse, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFChaseTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFChaseTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFChaseTarget, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEndLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEndLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEndLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsTargetAlive, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsTargetAlive, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsTargetAlive, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsTargetOnSightRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsTargetOnSightRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsTargetOnSightRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNew_action, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNew_action, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNew_action, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNormalAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNormalAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNormalAttack, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTrueWhenTargetIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTrueWhenTargetIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTrueWhenTargetIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTrueWhenTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTrueWhenTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTrueWhenTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetTrueWhenTargetOutOfSightRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetTrueWhenTargetOutOfSightRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetTrueWhenTargetOutOfSightRange, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileLoop, target);
		Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileLoop, target);
	}
	
	/// <summary>
	/// Binds forwards by name for all thirteen ids. Each id is paired with its action name plus an
	/// Action suffix, or a Decorator suffix for id 129, and passed to the inherited three-argument
	/// ReflectForwards. A null target leaves every forward as it was.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			ReflectForwards(target, 20, "BooleanFalseAction");
			ReflectForwards(target, 24, "ChaseTargetAction");
			ReflectForwards(target, 35, "EndLoopAction");
			ReflectForwards(target, 59, "IsTargetAliveAction");
			ReflectForwards(target, 61, "IsTargetOnAttackRangeAction");
			ReflectForwards(target, 62, "IsTargetOnSightRangeAction");
			ReflectForwards(target, 71, "New_actionAction");
			ReflectForwards(target, 72, "NormalAttackAction");
			ReflectForwards(target, 110, "SetTrueWhenTargetIsDeadAction");
			ReflectForwards(target, 111, "SetTrueWhenTargetOnAttackRangeAction");
			ReflectForwards(target, 112, "SetTrueWhenTargetOutOfSightRangeAction");
			ReflectForwards(target, 114, "StartLoopAction");
			ReflectForwards(target, 129, "WhileLoopDecorator");
		}
	}
	
	/// <summary>
	/// Leaf node pattern, repeated for every single-action node: initN is true whenever the next
	/// tick starts a fresh run, which makes TickAgent call the init forward. rstN records that the
	/// node has been ticked since its last reset.
	/// </summary>
	private bool init0 = true;
	bool rst0;
	/// <summary>
	/// Leaf 0, the root's first child, runs action 114 (StartLoop forwards) and passes its result
	/// through unchanged.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// The float parameter given here is repeated in Reset0, so the tick and reset forwards of
		// this id see the same value.
		Behave.Runtime.BehaveResult rt = sender.TickAgent(114, init0, sender, string.Empty, 7992.000000f);
		sender.LastTickedAction = 114;
		// Only a Running result keeps init false; after Success or Failure the next tick starts
		// the action afresh. Example: results Running, Running, Success over three ticks pass init
		// as true, false, false, and Reset0 then sets it true again.
		init0 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Returns the leaf to its fresh state and calls ResetAgent for id 114, but only if the leaf
	/// was ticked since the last reset.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		// Several parents can cascade into the same leaf, and this guard keeps the action from
		// being reset twice or reset when it never ran.
		if (!rst0) { return; }
		init0 = true;
		sender.ResetAgent(114, sender, string.Empty, 7992.000000f);
		rst0 = false;
	}
	
	private bool init1 = true;
	bool rst1;
	/// <summary>
	/// Leaf 1, the first check of Tick3's sequence, ticks id 59 (IsTargetAlive forwards) with no
	/// float parameter.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(59, init1, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 59;
		init1 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset1(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset1(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1) { return; }
		init1 = true;
		sender.ResetAgent(59, sender, string.Empty, 0.000000f);
		rst1 = false;
	}
	
	private bool init2 = true;
	bool rst2;
	/// <summary>
	/// Leaf 2 ticks id 62 (IsTargetOnSightRange forwards) and only runs after leaf 1 has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(62, init2, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 62;
		init2 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset2(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2) { return; }
		init2 = true;
		sender.ResetAgent(62, sender, string.Empty, 0.000000f);
		rst2 = false;
	}
	
	/// <summary>
	/// Index of the child Tick3 is waiting on: 0 and 1 pick Tick1 and Tick2, and any other value
	/// resets the node and reports Success.
	/// </summary>
	int idx3;
	bool rst3;
	/// <summary>
	/// Sequence node: Success only when Tick1 and then Tick2 both succeed, Failure at the first
	/// failing child, and Running while a child runs. Example: Tick1 Success moves idx3 to 1 and
	/// Tick2 is ticked in the same call; if Tick2 then succeeds, idx3 becomes 2, the node resets
	/// and reports Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		Behave.Runtime.BehaveResult rt;
		switch (idx3)
		{
			case 0:
				rt = Tick1(sender);
			break;
			case 1:
				rt = Tick2(sender);
			break;
			default:
				Reset3(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx3 >= 2) 
				{ 
					Reset3(sender); 
					return Behave.Runtime.BehaveResult.Success;
				}
				// After a success the node calls itself to tick the next child at once, so a chain
				// of finished checks costs one tick rather than one per child; the recursion depth
				// is bounded by the two children.
				switch (idx3 - 1)
				{
					case 0:
						return Tick3(sender);
					case 1:
						return Tick3(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset3(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Rewinds the sequence to its first child and resets both leaves; each leaf's own guard skips
	/// it if it never ran.
	/// </summary>
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3) { return; }
		idx3 = 0;
		Reset1(sender);
		Reset2(sender);
		rst3 = false;
	}
	
	private bool init4 = true;
	bool rst4;
	/// <summary>
	/// Leaf 4 ticks id 35 (EndLoop forwards) with the same float parameter as ids 114 and 129, as
	/// the first step of the branch Tick6.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(35, init4, sender, string.Empty, 7992.000000f);
		sender.LastTickedAction = 35;
		init4 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset4(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4) { return; }
		init4 = true;
		sender.ResetAgent(35, sender, string.Empty, 7992.000000f);
		rst4 = false;
	}
	
	private bool init5 = true;
	bool rst5;
	/// <summary>
	/// Leaf 5 ticks id 20 (BooleanFalse forwards) and is reached only after leaf 4 succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(20, init5, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 20;
		init5 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset5(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset5(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if (!rst5) { return; }
		init5 = true;
		sender.ResetAgent(20, sender, string.Empty, 0.000000f);
		rst5 = false;
	}
	
	int idx6;
	bool rst6;
	/// <summary>
	/// Sequence of Tick4 then Tick5 with the same index, recursion and reset rules as Tick3; it is
	/// the branch Tick7 tries when the check sequence Tick3 fails.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		Behave.Runtime.BehaveResult rt;
		switch (idx6)
		{
			case 0:
				rt = Tick4(sender);
			break;
			case 1:
				rt = Tick5(sender);
			break;
			default:
				Reset6(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx6 >= 2) 
				{ 
					Reset6(sender); 
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (idx6 - 1)
				{
					case 0:
						return Tick6(sender);
					case 1:
						return Tick6(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset6(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset6(Behave.Runtime.Tree sender)
	{
		if (!rst6) { return; }
		idx6 = 0;
		Reset4(sender);
		Reset5(sender);
		rst6 = false;
	}
	
	int idx7;
	bool rst7;
	/// <summary>
	/// Selector node, the mirror image of Tick3: it advances on Failure and stops on Success. It
	/// returns Success as soon as Tick3 or Tick6 succeeds and Failure only when both have failed;
	/// for example, Tick3 failing moves idx7 to 1 and Tick6 is ticked in the same call.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		Behave.Runtime.BehaveResult rt;
		switch (idx7)
		{
			case 0:
				rt = Tick3(sender);
			break;
			case 1:
				rt = Tick6(sender);
			break;
			default:
				Reset7(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		
		switch (rt)
		{
			// A failing child moves on to the next child, recursing within the same tick just as
			// the sequences do on success.
			case Behave.Runtime.BehaveResult.Failure:
				if (++idx7 >= 2) 
				{ 
					Reset7(sender); 
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (idx7 - 1)
				{
					case 0:
						return Tick7(sender);
					case 1:
						return Tick7(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset7(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Rewinds the selector and resets both branch sequences, which in turn reset their leaves.
	/// </summary>
	private void Reset7(Behave.Runtime.Tree sender)
	{
		if (!rst7) { return; }
		idx7 = 0;
		Reset3(sender);
		Reset6(sender);
		rst7 = false;
	}
	
	private bool init8 = true;
	bool rst8;
	/// <summary>
	/// Leaf 8 ticks id 61 (IsTargetOnAttackRange forwards), the gate for the attack step in Tick10.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(61, init8, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 61;
		init8 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset8(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset8(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset8(Behave.Runtime.Tree sender)
	{
		if (!rst8) { return; }
		init8 = true;
		sender.ResetAgent(61, sender, string.Empty, 0.000000f);
		rst8 = false;
	}
	
	private bool init9 = true;
	bool rst9;
	/// <summary>
	/// Leaf 9 ticks id 72 (NormalAttack forwards) and is only reached after leaf 8 succeeded in the
	/// same sequence run.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(72, init9, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 72;
		init9 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset9(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset9(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset9(Behave.Runtime.Tree sender)
	{
		if (!rst9) { return; }
		init9 = true;
		sender.ResetAgent(72, sender, string.Empty, 0.000000f);
		rst9 = false;
	}
	
	int idx10;
	bool rst10;
	/// <summary>
	/// Sequence of Tick8 then Tick9 following Tick3's rules; Tick20 tries it before the parallel
	/// node Tick19.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		Behave.Runtime.BehaveResult rt;
		switch (idx10)
		{
			case 0:
				rt = Tick8(sender);
			break;
			case 1:
				rt = Tick9(sender);
			break;
			default:
				Reset10(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx10 >= 2) 
				{ 
					Reset10(sender); 
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (idx10 - 1)
				{
					case 0:
						return Tick10(sender);
					case 1:
						return Tick10(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset10(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset10(Behave.Runtime.Tree sender)
	{
		if (!rst10) { return; }
		idx10 = 0;
		Reset8(sender);
		Reset9(sender);
		rst10 = false;
	}
	
	private bool init11 = true;
	bool rst11;
	/// <summary>
	/// Leaf 11 inverts its action's result: id 24 (ChaseTarget forwards) reporting Success gives
	/// Failure to Tick19, Failure gives Success, and Running passes through. The reset still
	/// happens in both finished cases, so the next run starts with init true.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(24, init11, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 24;
		init11 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset11(sender);
				return Behave.Runtime.BehaveResult.Failure;
			case Behave.Runtime.BehaveResult.Failure:
				Reset11(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset11(Behave.Runtime.Tree sender)
	{
		if (!rst11) { return; }
		init11 = true;
		sender.ResetAgent(24, sender, string.Empty, 0.000000f);
		rst11 = false;
	}
	
	private bool init12 = true;
	bool rst12;
	/// <summary>
	/// Leaf 12 inverts the result of id 111 in the same way as leaf 11.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(111, init12, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 111;
		init12 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset12(sender);
				return Behave.Runtime.BehaveResult.Failure;
			case Behave.Runtime.BehaveResult.Failure:
				Reset12(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset12(Behave.Runtime.Tree sender)
	{
		if (!rst12) { return; }
		init12 = true;
		sender.ResetAgent(111, sender, string.Empty, 0.000000f);
		rst12 = false;
	}
	
	private bool init13 = true;
	bool rst13;
	/// <summary>
	/// Leaf 13 ticks id 110 and passes its result through; the inversion for this branch happens in
	/// Tick15.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(110, init13, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 110;
		init13 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset13(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset13(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset13(Behave.Runtime.Tree sender)
	{
		if (!rst13) { return; }
		init13 = true;
		sender.ResetAgent(110, sender, string.Empty, 0.000000f);
		rst13 = false;
	}
	
	private bool init14 = true;
	bool rst14;
	/// <summary>
	/// Leaf 14 ticks id 35 again as a separate node with its own init and reset flags, so its run
	/// state is independent of leaves 4 and 17, which share the id.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(35, init14, sender, string.Empty, 7992.000000f);
		sender.LastTickedAction = 35;
		init14 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset14(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset14(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset14(Behave.Runtime.Tree sender)
	{
		if (!rst14) { return; }
		init14 = true;
		sender.ResetAgent(35, sender, string.Empty, 7992.000000f);
		rst14 = false;
	}
	
	int idx15;
	bool rst15;
	/// <summary>
	/// Inverted sequence: it walks Tick13 then Tick14 like Tick3, but reports Failure when both
	/// succeed and Success when either fails. Example: Tick13 Success and Tick14 Success give
	/// Failure; Tick13 Failure gives Success without ticking Tick14.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		Behave.Runtime.BehaveResult rt;
		switch (idx15)
		{
			case 0:
				rt = Tick13(sender);
			break;
			case 1:
				rt = Tick14(sender);
			break;
			default:
				Reset15(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx15 >= 2) 
				{ 
					Reset15(sender); 
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (idx15 - 1)
				{
					case 0:
						return Tick15(sender);
					case 1:
						return Tick15(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset15(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset15(Behave.Runtime.Tree sender)
	{
		if (!rst15) { return; }
		idx15 = 0;
		Reset13(sender);
		Reset14(sender);
		rst15 = false;
	}
	
	private bool init16 = true;
	bool rst16;
	/// <summary>
	/// Leaf 16 ticks id 112 and passes its result through to the inverted sequence Tick18.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(112, init16, sender, string.Empty, 0.000000f);
		sender.LastTickedAction = 112;
		init16 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset16(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset16(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset16(Behave.Runtime.Tree sender)
	{
		if (!rst16) { return; }
		init16 = true;
		sender.ResetAgent(112, sender, string.Empty, 0.000000f);
		rst16 = false;
	}
	
	private bool init17 = true;
	bool rst17;
	/// <summary>
	/// Leaf 17 is the third node built on id 35, with its own init and reset state.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		Behave.Runtime.BehaveResult rt = sender.TickAgent(35, init17, sender, string.Empty, 7992.000000f);
		sender.LastTickedAction = 35;
		init17 = rt != Behave.Runtime.BehaveResult.Running;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				Reset17(sender);
				return Behave.Runtime.BehaveResult.Success;
			case Behave.Runtime.BehaveResult.Failure:
				Reset17(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset17(Behave.Runtime.Tree sender)
	{
		if (!rst17) { return; }
		init17 = true;
		sender.ResetAgent(35, sender, string.Empty, 7992.000000f);
		rst17 = false;
	}
	
	int idx18;
	bool rst18;
	/// <summary>
	/// Inverted sequence of Tick16 then Tick17 with the same outcome mapping as Tick15.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		Behave.Runtime.BehaveResult rt;
		switch (idx18)
		{
			case 0:
				rt = Tick16(sender);
			break;
			case 1:
				rt = Tick17(sender);
			break;
			default:
				Reset18(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx18 >= 2) 
				{ 
					Reset18(sender); 
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (idx18 - 1)
				{
					case 0:
						return Tick18(sender);
					case 1:
						return Tick18(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset18(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset18(Behave.Runtime.Tree sender)
	{
		if (!rst18) { return; }
		idx18 = 0;
		Reset16(sender);
		Reset17(sender);
		rst18 = false;
	}
	
	/// <summary>
	/// One completion flag per child of Tick19; a set flag means that child has succeeded in the
	/// current run and is no longer ticked.
	/// </summary>
	bool comp19_0, comp19_1, comp19_2, comp19_3;
	bool rst19;
	/// <summary>
	/// Parallel node: each call ticks every child not yet finished, in the order Tick11, Tick12,
	/// Tick15, Tick18. Any Failure in a call fails the node, all four finished gives Success, and
	/// anything else gives Running. Example: Tick11 Running, Tick12 Success, Tick15 Running and
	/// Tick18 Success set two flags and return Running; the next call ticks only Tick11 and Tick15.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		// A failure does not stop the child loop, so children after a failing one are still ticked
		// in that same call before the node resets.
		bool failed = false;
		if (!comp19_0)
		{
			switch(Tick11(sender))
			{
				case Behave.Runtime.BehaveResult.Success:
					comp19_0 = true; break;
				case Behave.Runtime.BehaveResult.Failure:
					failed = true; break;
			}
		}
		if (!comp19_1)
		{
			switch(Tick12(sender))
			{
				case Behave.Runtime.BehaveResult.Success:
					comp19_1 = true; break;
				case Behave.Runtime.BehaveResult.Failure:
					failed = true; break;
			}
		}
		if (!comp19_2)
		{
			switch(Tick15(sender))
			{
				case Behave.Runtime.BehaveResult.Success:
					comp19_2 = true; break;
				case Behave.Runtime.BehaveResult.Failure:
					failed = true; break;
			}
		}
		if (!comp19_3)
		{
			switch(Tick18(sender))
			{
				case Behave.Runtime.BehaveResult.Success:
					comp19_3 = true; break;
				case Behave.Runtime.BehaveResult.Failure:
					failed = true; break;
			}
		}
		if (failed)
		{
			// Reset19 clears the flags and resets all four children, including any that were still
			// Running in this call.
			Reset19(sender);
			return Behave.Runtime.BehaveResult.Failure;
		}
		if (comp19_0 && comp19_1 && comp19_2 && comp19_3)
		{
			Reset19(sender);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears the completion flags and resets each child subtree; children that never ran are
	/// skipped by their own guards.
	/// </summary>
	private void Reset19(Behave.Runtime.Tree sender)
	{
		if (!rst19) { return; }
		comp19_0 = comp19_1 = comp19_2 = comp19_3 = false;
		Reset11(sender);
		Reset12(sender);
		Reset15(sender);
		Reset18(sender);
		rst19 = false;
	}
	
	int idx20;
	bool rst20;
	/// <summary>
	/// Selector of the attack sequence Tick10 and the parallel Tick19: Tick19 is only ticked after
	/// Tick10 fails, and the node fails only when both fail.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		Behave.Runtime.BehaveResult rt;
		switch (idx20)
		{
			case 0:
				rt = Tick10(sender);
			break;
			case 1:
				rt = Tick19(sender);
			break;
			default:
				Reset20(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Failure:
				if (++idx20 >= 2) 
				{ 
					Reset20(sender); 
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (idx20 - 1)
				{
					case 0:
						return Tick20(sender);
					case 1:
						return Tick20(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Success:
				Reset20(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset20(Behave.Runtime.Tree sender)
	{
		if (!rst20) { return; }
		idx20 = 0;
		Reset10(sender);
		Reset19(sender);
		rst20 = false;
	}
	
	int idx21;
	bool rst21;
	/// <summary>
	/// Sequence under the loop decorator: Tick7 must succeed before Tick20 runs, and its result is
	/// what the decorator node Tick22 acts on.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		Behave.Runtime.BehaveResult rt;
		switch (idx21)
		{
			case 0:
				rt = Tick7(sender);
			break;
			case 1:
				rt = Tick20(sender);
			break;
			default:
				Reset21(sender);
				return Behave.Runtime.BehaveResult.Success;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx21 >= 2) 
				{ 
					Reset21(sender); 
					return Behave.Runtime.BehaveResult.Success;
				}
				switch (idx21 - 1)
				{
					case 0:
						return Tick21(sender);
					case 1:
						return Tick21(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset21(sender);
				return Behave.Runtime.BehaveResult.Failure;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	private void Reset21(Behave.Runtime.Tree sender)
	{
		if (!rst21) { return; }
		idx21 = 0;
		Reset7(sender);
		Reset20(sender);
		rst21 = false;
	}
	
	private bool init22 = true;
	bool rst22;
	/// <summary>
	/// Decorator node for id 129, whose own result decides what happens to the child Tick21.
	/// Success runs the child and ends the decorator with the child's result; Failure ends it with
	/// Success without ticking the child. Running ticks the child and restarts it whenever it
	/// finishes, so the child repeats until the decorator reports something else.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		// init22 is only cleared when the node stays Running, so the init forward for id 129 fires
		// on the first tick of each decorator run.
		Behave.Runtime.BehaveResult rt = sender.TickAgent(129, init22, sender, string.Empty, 7992.000000f);
		// Records the decorator rather than an action; LastTickedAction still holds the last leaf
		// the child ran.
		sender.LastTickedDecorator = 129;
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				switch (Tick21(sender))
				{
					case Behave.Runtime.BehaveResult.Success:
						Reset22(sender);
						return Behave.Runtime.BehaveResult.Success;
					case Behave.Runtime.BehaveResult.Failure:
						Reset22(sender);
						return Behave.Runtime.BehaveResult.Failure;
					default:
						init22 = false;
						return Behave.Runtime.BehaveResult.Running;
				}
			// A failing decorator check counts as a normal end of the loop and is reported to the
			// root as Success.
			case Behave.Runtime.BehaveResult.Failure:
				Reset22(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				switch (Tick21(sender))
				{
					case Behave.Runtime.BehaveResult.Success:
					case Behave.Runtime.BehaveResult.Failure:
						// While the decorator keeps running, a finished child is reset so that the
						// next tick starts Tick21 from Tick7 again; the child's result is not
						// reported upward.
						Reset21(sender);
						break;
				}
				init22 = false;
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Resets the decorator's own agent state for id 129, with the same float parameter as the
	/// tick, and then the whole child subtree.
	/// </summary>
	private void Reset22(Behave.Runtime.Tree sender)
	{
		if (!rst22) { return; }
		init22 = true;
		sender.ResetAgent(129, sender, string.Empty, 7992.000000f);
		Reset21(sender);
		rst22 = false;
	}
	
	int idx23;
	bool rst23;
	/// <summary>
	/// Root node, an inverted sequence over Tick0 and Tick22: both succeeding reports Failure, and
	/// the first failure reports Success. Example: StartLoop succeeds, idx23 becomes 1 and Tick22
	/// is ticked in the same call; if the loop later ends with Success, idx23 reaches 2 and Tick
	/// reports Failure.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		Behave.Runtime.BehaveResult rt;
		switch (idx23)
		{
			case 0:
				rt = Tick0(sender);
			break;
			case 1:
				rt = Tick22(sender);
			break;
			default:
				Reset23(sender);
				return Behave.Runtime.BehaveResult.Failure;
		}
		
		switch (rt)
		{
			case Behave.Runtime.BehaveResult.Success:
				if (++idx23 >= 2) 
				{ 
					Reset23(sender); 
					return Behave.Runtime.BehaveResult.Failure;
				}
				switch (idx23 - 1)
				{
					case 0:
						return Tick23(sender);
					case 1:
						return Tick23(sender);
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				Reset23(sender);
				return Behave.Runtime.BehaveResult.Success;
			default:
				return Behave.Runtime.BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Rewinds the root to Tick0 and cascades into both children; Reset calls this to clear the
	/// whole tree.
	/// </summary>
	private void Reset23(Behave.Runtime.Tree sender)
	{
		if (!rst23) { return; }
		idx23 = 0;
		Reset0(sender);
		Reset22(sender);
		rst23 = false;
	}
}
