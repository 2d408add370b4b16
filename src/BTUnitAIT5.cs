/*
 * Runs one behaviour tree for an agent: each call to Tick evaluates a fixed set of composite nodes
 * from the root selector Tick26 down to leaf nodes. Each leaf asks the sender tree to run an
 * action id through TickAgent, which calls a delegate registered through SetInitForward,
 * SetTickForward, SetResetForward or ReflectForwards, or otherwise falls back to the agent's own
 * Tick or Reset. Per-node fields (rst, idx, comp and init flags) persist between calls, so a node
 * that returned Running is resumed on the next Tick instead of being started again. The intended
 * order is to construct with an agent, which calls Init and may reflect forwards, and then call
 * Tick repeatedly. A Reset requested while a Tick is in progress is deferred until that Tick
 * finishes.
 */
using System;

using Behave;
using Behave.Runtime;

/// <summary>
/// The root selector Tick26 tries four branches in order: Tick6 (IsSelfAttackAvailable, then a
/// parallel of a "Stand" animation sequence and id 105), Tick14 (CheckEnemyOnSightStructure,
/// RecordCurrentPosition, then a parallel of subtree BTUnitAIT2 and ids 102, 100 and 106), Tick19
/// (IsOnFinalPath, then subtree BTUnitAIT8 alongside id 98) and Tick25 (a "Stand" animation
/// sequence alongside ids 97 and 104). Most checks inside these branches have their results
/// inverted, so each branch goes on only when those actions report Failure.
/// </summary>
public class BTUnitAIT5 : Behave.Runtime.Tree
{
	/* task forwards */
	private TickForward AIFAlwaysRunning;
	/// <summary>
	/// Each action id has three delegate slots. The AIF slot is called only on an init tick, before
	/// the tick step. The ATF slot replaces the agent's Tick for that id. The ARF slot replaces the
	/// agent's Reset. A null slot means TickAgent or ResetAgent falls back to sender.ActiveAgent.
	/// </summary>
	private TickForward ATFAlwaysRunning;
	private ResetForward ARFAlwaysRunning;
	private TickForward AIFBooleanFalse;
	private TickForward ATFBooleanFalse;
	private ResetForward ARFBooleanFalse;
	private TickForward AIFCalculatePathToFinal;
	private TickForward ATFCalculatePathToFinal;
	private ResetForward ARFCalculatePathToFinal;
	private TickForward AIFChaseTarget;
	private TickForward ATFChaseTarget;
	private ResetForward ARFChaseTarget;
	private TickForward AIFCheckEnemyOnSightStructure;
	private TickForward ATFCheckEnemyOnSightStructure;
	private ResetForward ARFCheckEnemyOnSightStructure;
	private TickForward AIFClearRetreatPoint;
	private TickForward ATFClearRetreatPoint;
	private ResetForward ARFClearRetreatPoint;
	private TickForward AIFDidGoneTooFar;
	private TickForward ATFDidGoneTooFar;
	private ResetForward ARFDidGoneTooFar;
	private TickForward AIFEndLoop;
	private TickForward ATFEndLoop;
	private ResetForward ARFEndLoop;
	private TickForward AIFIncrementPathIndex;
	private TickForward ATFIncrementPathIndex;
	private ResetForward ARFIncrementPathIndex;
	private TickForward AIFIsOnFinalPath;
	private TickForward ATFIsOnFinalPath;
	private ResetForward ARFIsOnFinalPath;
	private TickForward AIFIsSelfAttackAvailable;
	private TickForward ATFIsSelfAttackAvailable;
	private ResetForward ARFIsSelfAttackAvailable;
	private TickForward AIFIsTargetAlive;
	private TickForward ATFIsTargetAlive;
	private ResetForward ARFIsTargetAlive;
	private TickForward AIFIsTargetOnAttackRange;
	private TickForward ATFIsTargetOnAttackRange;
	private ResetForward ARFIsTargetOnAttackRange;
	private TickForward AIFIsTargetOnSightRange;
	private TickForward ATFIsTargetOnSightRange;
	private ResetForward ARFIsTargetOnSightRange;
	private TickForward AIFMoveToDestination;
	private TickForward ATFMoveToDestination;
	private ResetForward ARFMoveToDestination;
	private TickForward AIFNew_action;
	private TickForward ATFNew_action;
	private ResetForward ARFNew_action;
	private TickForward AIFNormalAttack;
	private TickForward ATFNormalAttack;
	private ResetForward ARFNormalAttack;
	private TickForward AIFPlayAnim;
	private TickForward ATFPlayAnim;
	private ResetForward ARFPlayAnim;
	private TickForward AIFRecordCurrentPosition;
	private TickForward ATFRecordCurrentPosition;
	private ResetForward ARFRecordCurrentPosition;
	private TickForward AIFSetNextPath;
	private TickForward ATFSetNextPath;
	private ResetForward ARFSetNextPath;
	private TickForward AIFSetNextPathToFastestPath;
	private TickForward ATFSetNextPathToFastestPath;
	private ResetForward ARFSetNextPathToFastestPath;
	private TickForward AIFSetRetreatPosition;
	private TickForward ATFSetRetreatPosition;
	private ResetForward ARFSetRetreatPosition;
	private TickForward AIFSetTrueWhenEnemyOnSight_HeroLast;
	private TickForward ATFSetTrueWhenEnemyOnSight_HeroLast;
	private ResetForward ARFSetTrueWhenEnemyOnSight_HeroLast;
	private TickForward AIFSetTrueWhenEnemyOnSightStructure;
	private TickForward ATFSetTrueWhenEnemyOnSightStructure;
	private ResetForward ARFSetTrueWhenEnemyOnSightStructure;
	private TickForward AIFSetTrueWhenGoneTooFar;
	private TickForward ATFSetTrueWhenGoneTooFar;
	private ResetForward ARFSetTrueWhenGoneTooFar;
	private TickForward AIFSetTrueWhenNearHeroBeenAbused;
	private TickForward ATFSetTrueWhenNearHeroBeenAbused;
	private ResetForward ARFSetTrueWhenNearHeroBeenAbused;
	private TickForward AIFSetTrueWhenOnFinalPath;
	private TickForward ATFSetTrueWhenOnFinalPath;
	private ResetForward ARFSetTrueWhenOnFinalPath;
	private TickForward AIFSetTrueWhenSelfAttackAvailable;
	private TickForward ATFSetTrueWhenSelfAttackAvailable;
	private ResetForward ARFSetTrueWhenSelfAttackAvailable;
	private TickForward AIFSetTrueWhenSelfAttackNotAvailable;
	private TickForward ATFSetTrueWhenSelfAttackNotAvailable;
	private ResetForward ARFSetTrueWhenSelfAttackNotAvailable;
	private TickForward AIFSetTrueWhenTargetIsDead;
	private TickForward ATFSetTrueWhenTargetIsDead;
	private ResetForward ARFSetTrueWhenTargetIsDead;
	private TickForward AIFSetTrueWhenTargetOnAttackRange;
	private TickForward ATFSetTrueWhenTargetOnAttackRange;
	private ResetForward ARFSetTrueWhenTargetOnAttackRange;
	private TickForward AIFSetTrueWhenTargetOutOfSightRange;
	private TickForward ATFSetTrueWhenTargetOutOfSightRange;
	private ResetForward ARFSetTrueWhenTargetOutOfSightRange;
	private TickForward AIFStartLoop;
	private TickForward ATFStartLoop;
	private ResetForward ARFStartLoop;
	private TickForward AIFYsEternal;
	private TickForward ATFYsEternal;
	private ResetForward ARFYsEternal;

	/* decorator forwards */
	private TickForward DIFWhileLoop;
	/// <summary>
	/// These are the same three slots for decorator id 129, which TickAgent, ResetAgent and the
	/// Set*Forward methods handle just like an action id.
	/// </summary>
	private TickForward DTFWhileLoop;
	private ResetForward DRFWhileLoop;

	/* local variables */
	private bool rst0;
	/// <summary>
	/// rstN is set to true whenever node N is ticked and cleared by ResetN. ResetN returns at once
	/// while the flag is false, so cascading resets from parents do no work on nodes that have not
	/// run since their last reset.
	/// </summary>
	private bool rst1;
	private bool rst2;
	/// <summary>
	/// idxN holds the child that sequence or selector N will tick next. It is kept between calls to
	/// Tick, so a child that returned Running is resumed rather than the earlier children being
	/// re-run.
	/// </summary>
	private int idx3;
	private bool rst3;
	private bool rst4;
	/// <summary>
	/// compN_k records that child k of parallel node N has succeeded. A completed child is skipped
	/// on later ticks until the parallel resets and clears the flag.
	/// </summary>
	private bool comp5_0;
	private bool comp5_1;
	private bool rst5;
	private int idx6;
	private bool rst6;
	private bool rst7;
	private bool rst8;
	private bool rst9;
	private bool rst10;
	private bool rst11;
	private bool rst12;
	private bool comp13_0;
	private bool comp13_1;
	private bool comp13_2;
	private bool comp13_3;
	private bool rst13;
	private int idx14;
	private bool rst14;
	private bool rst15;
	private bool rst16;
	private bool rst17;
	private bool comp18_0;
	private bool comp18_1;
	private bool rst18;
	private int idx19;
	private bool rst19;
	private bool rst20;
	private bool rst21;
	private int idx22;
	private bool rst22;
	private bool rst23;
	private bool rst24;
	private bool comp25_0;
	private bool comp25_1;
	private bool comp25_2;
	private bool rst25;
	private int idx26;
	private bool rst26;

	/// <summary>
	/// The main constructor stores the collection and the starting bookkeeping values, calls Init
	/// with the agent and then, when reflectAgent is true, binds forwards from the agent object
	/// through ReflectForwards.
	/// </summary>
	internal BTUnitAIT5(IAgent agent, ICollection collection, bool reflectAgent)
	{
		Core.Init();

		ActiveCollection = collection;
		// ActiveContext, LastTickedAction and LastTickedDecorator start at the same values that
		// Reset restores at its end, so a freshly built tree and a reset tree begin alike.
		ActiveContext = 16;

		LastTickedAction = 124;
		LastTicked = 124;
		ActiveID = 124;

		LastTickedDecorator = 130;

		// -1 matches no node index, because nodes pass 0 to 26 to SetActiveComponent. The value
		// holds until the first node is ticked.
		ActiveComponent = -1;

		// Both flags start false: the tree is not mid-tick, and Reset calls are carried out at
		// once rather than deferred.
		TickInit = TickActive = false;

		Init(agent);

		// With reflectAgent false, no forwards are bound, and every leaf falls back to
		// sender.ActiveAgent until forwards are set by hand through the Set*Forward methods.
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// This has the same effect as the main constructor with reflectAgent set to true, so forwards
	/// are reflected from the agent.
	/// </summary>
	internal BTUnitAIT5(IAgent agent, ICollection collection) :
		this(agent, collection, true)
	{ }

	/* references */
	private bool init0 = true;
	/// <summary>
	/// initN is the init argument that leaf node N passes to TickAgent. It is true on the first
	/// tick of a run, false while the action keeps returning Running, and true again once the
	/// action finishes or the node is reset. Every flag starts true, so the first tick of each leaf
	/// is an init tick.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init4 = true;
	private bool init7 = true;
	private bool init8 = true;
	/// <summary>
	/// ref9 and ref16 are subtree instances owned by this tree. Field initializers create them
	/// before any constructor body runs, so all three constructors have them. Tick9 ticks ref9,
	/// Tick16 ticks ref16, and SetActiveComponent exposes the one in use as ActiveReferenceTree.
	/// </summary>
	private BTUnitAIT2 ref9 = new BTUnitAIT2();
	private bool init10 = true;
	private bool init11 = true;
	private bool init12 = true;
	private bool init15 = true;
	private BTUnitAIT8 ref16 = new BTUnitAIT8();
	private bool init17 = true;
	private bool init20 = true;
	private bool init21 = true;
	private bool init23 = true;
	private bool init24 = true;

	/* immitation constructor */
	internal BTUnitAIT5() : base()
	{
		// This parameterless constructor runs only Core.Init. It sets no collection, no agent, no
		// Init call and no forwards, so leaves fall back to sender.ActiveAgent until forwards are
		// supplied.
		Core.Init();
	}

	/* library type */
	public override Type LibraryActions { get { return typeof(BLUnitAI.ActionType); } }

	/* frequency */
	public override float Frequency { get { return 1; } }

	/* name */
	public override string Name { get { return (@"AICollection/Kelberos"); } }
	/// <summary>
	/// The string form of the tree is its Name.
	/// </summary>
	public override string ToString() { return Name; }

	/* data size */
	public override int DataSize { get { return 2638; } }

	/* component manipulation */
	private void SetActiveComponent(int id)
	{
		// id is a node index from 0 to 26, not an action id. Every Tick method calls this first,
		// so ActiveComponent always names the node currently being evaluated.
		ActiveComponent = id;

		switch(id)
		{
		// Only the two reference nodes, 9 and 16, publish a subtree. Every other node sets
		// ActiveReferenceTree back to null.
		case 9: ActiveReferenceTree = ref9; break;
		case 16: ActiveReferenceTree = ref16; break;
		default: ActiveReferenceTree = null; break;
		}
	}

	/* tick */
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// TickActive makes any Reset that arrives during evaluation only set ResetRequest. This
		// stops a reset from clearing node state that Tick26 is still walking through.
		TickActive = true;

		// These values must be set before Tick26 runs, because the reference nodes Tick9 and
		// Tick16 pass ActiveAgent and ActiveData on to their subtrees.
		ActiveAgent = agent;
		ActiveData = data;
		LastTickTime = Resources.Time;

		// The whole tree is evaluated from the root selector. sender is passed down unchanged, and
		// every leaf dispatches through sender.TickAgent, so the sender tree's switch and forwards
		// decide what each action id does.
		BehaveResult result = Tick26(sender);

		// The agent and data are held only for the length of one tick and are cleared once
		// evaluation returns.
		ActiveData = null;
		ActiveAgent = null;

		TickActive = false;
		// A reset requested during Tick26 runs here. TickActive is already false, so this Reset is
		// not deferred again, and it uses the same agent, sender and data as the tick.
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}

		return result;
	}

	/* reset */
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// While a tick is running, only the request is recorded, and Tick performs the reset once
		// evaluation ends. Outside a tick the pending flag is cleared, because this call does the
		// work itself.
		if(TickActive) { ResetRequest = true; return; }
		else ResetRequest = false;

		// The agent and data are needed during the cascade, because Reset9 and Reset16 pass
		// ActiveAgent and ActiveData to their subtrees' Reset.
		ActiveAgent = agent;
		ActiveData = data;
		 
		// Reset26 cascades through every composite to every leaf. Each Reset method returns early
		// unless its rst flag shows the node was ticked since it was last reset, so nodes that
		// never ran skip ResetAgent.
		Reset26(sender);

		ActiveData = null;
		ActiveAgent = null;

		// These are the same starting values that the main constructor assigns.
		LastTickedAction = 124;
		LastTickedDecorator = 130;
		ActiveContext = 16;
	}

	/* agent ticks */
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// The result starts as Success. On an init tick with no init forward, this lets the
		// Failure check below pass so the tick step still runs.
		BehaveResult behaveResult = BehaveResult.Success;

		// ActiveID, TickInit and the two parameters are visible on this tree while the forward or
		// agent runs. They are cleared again before the method returns.
		ActiveID = id;
		TickInit = init;

		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Every case follows the same steps and differs only in its delegate fields. On an init
		// tick it runs the init forward and stops if that fails. It then runs the tick forward if
		// one is set, or else the agent's Tick.
		switch(id)
		{
		/* Action - AlwaysRunningAction */
		case 18:
			// Example: on an init tick for id 18, if AIFAlwaysRunning returns Failure, the switch
			// breaks and Failure is returned without ticking anything. If it returns Success or
			// Running, the code goes on to the tick step, and that step's result replaces it.
			if(init) { if(AIFAlwaysRunning != null) { behaveResult = AIFAlwaysRunning(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			// When a tick forward is set, it replaces the agent entirely and the agent's Tick is
			// not called.
			if(ATFAlwaysRunning != null) { behaveResult = ATFAlwaysRunning(sender); break; }
			// This is the fallback when no tick forward is registered: the sender tree's
			// ActiveAgent ticks itself, receiving the sender.
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - BooleanFalseAction */
		case 20:
			if(init) { if(AIFBooleanFalse != null) { behaveResult = AIFBooleanFalse(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFBooleanFalse != null) { behaveResult = ATFBooleanFalse(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - CalculatePathToFinalAction */
		case 23:
			if(init) { if(AIFCalculatePathToFinal != null) { behaveResult = AIFCalculatePathToFinal(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFCalculatePathToFinal != null) { behaveResult = ATFCalculatePathToFinal(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - ChaseTargetAction */
		case 24:
			if(init) { if(AIFChaseTarget != null) { behaveResult = AIFChaseTarget(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFChaseTarget != null) { behaveResult = ATFChaseTarget(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - CheckEnemyOnSightStructureAction */
		case 29:
			if(init) { if(AIFCheckEnemyOnSightStructure != null) { behaveResult = AIFCheckEnemyOnSightStructure(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFCheckEnemyOnSightStructure != null) { behaveResult = ATFCheckEnemyOnSightStructure(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - ClearRetreatPointAction */
		case 32:
			if(init) { if(AIFClearRetreatPoint != null) { behaveResult = AIFClearRetreatPoint(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFClearRetreatPoint != null) { behaveResult = ATFClearRetreatPoint(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - DidGoneTooFarAction */
		case 33:
			if(init) { if(AIFDidGoneTooFar != null) { behaveResult = AIFDidGoneTooFar(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFDidGoneTooFar != null) { behaveResult = ATFDidGoneTooFar(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - EndLoopAction */
		case 35:
			if(init) { if(AIFEndLoop != null) { behaveResult = AIFEndLoop(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFEndLoop != null) { behaveResult = ATFEndLoop(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - IncrementPathIndexAction */
		case 40:
			if(init) { if(AIFIncrementPathIndex != null) { behaveResult = AIFIncrementPathIndex(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFIncrementPathIndex != null) { behaveResult = ATFIncrementPathIndex(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - IsOnFinalPathAction */
		case 55:
			if(init) { if(AIFIsOnFinalPath != null) { behaveResult = AIFIsOnFinalPath(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFIsOnFinalPath != null) { behaveResult = ATFIsOnFinalPath(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - IsSelfAttackAvailableAction */
		case 57:
			if(init) { if(AIFIsSelfAttackAvailable != null) { behaveResult = AIFIsSelfAttackAvailable(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFIsSelfAttackAvailable != null) { behaveResult = ATFIsSelfAttackAvailable(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - IsTargetAliveAction */
		case 59:
			if(init) { if(AIFIsTargetAlive != null) { behaveResult = AIFIsTargetAlive(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFIsTargetAlive != null) { behaveResult = ATFIsTargetAlive(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - IsTargetOnAttackRangeAction */
		case 61:
			if(init) { if(AIFIsTargetOnAttackRange != null) { behaveResult = AIFIsTargetOnAttackRange(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFIsTargetOnAttackRange != null) { behaveResult = ATFIsTargetOnAttackRange(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - IsTargetOnSightRangeAction */
		case 62:
			if(init) { if(AIFIsTargetOnSightRange != null) { behaveResult = AIFIsTargetOnSightRange(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFIsTargetOnSightRange != null) { behaveResult = ATFIsTargetOnSightRange(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - MoveToDestinationAction */
		case 70:
			if(init) { if(AIFMoveToDestination != null) { behaveResult = AIFMoveToDestination(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFMoveToDestination != null) { behaveResult = ATFMoveToDestination(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - New_actionAction */
		case 71:
			if(init) { if(AIFNew_action != null) { behaveResult = AIFNew_action(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFNew_action != null) { behaveResult = ATFNew_action(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - NormalAttackAction */
		case 72:
			if(init) { if(AIFNormalAttack != null) { behaveResult = AIFNormalAttack(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFNormalAttack != null) { behaveResult = ATFNormalAttack(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - PlayAnimAction */
		case 76:
			if(init) { if(AIFPlayAnim != null) { behaveResult = AIFPlayAnim(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFPlayAnim != null) { behaveResult = ATFPlayAnim(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - RecordCurrentPositionAction */
		case 79:
			if(init) { if(AIFRecordCurrentPosition != null) { behaveResult = AIFRecordCurrentPosition(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFRecordCurrentPosition != null) { behaveResult = ATFRecordCurrentPosition(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetNextPathAction */
		case 91:
			if(init) { if(AIFSetNextPath != null) { behaveResult = AIFSetNextPath(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetNextPath != null) { behaveResult = ATFSetNextPath(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetNextPathToFastestPathAction */
		case 92:
			if(init) { if(AIFSetNextPathToFastestPath != null) { behaveResult = AIFSetNextPathToFastestPath(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetNextPathToFastestPath != null) { behaveResult = ATFSetNextPathToFastestPath(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetRetreatPositionAction */
		case 93:
			if(init) { if(AIFSetRetreatPosition != null) { behaveResult = AIFSetRetreatPosition(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetRetreatPosition != null) { behaveResult = ATFSetRetreatPosition(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenEnemyOnSight_HeroLastAction */
		case 97:
			if(init) { if(AIFSetTrueWhenEnemyOnSight_HeroLast != null) { behaveResult = AIFSetTrueWhenEnemyOnSight_HeroLast(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenEnemyOnSight_HeroLast != null) { behaveResult = ATFSetTrueWhenEnemyOnSight_HeroLast(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenEnemyOnSightStructureAction */
		case 98:
			if(init) { if(AIFSetTrueWhenEnemyOnSightStructure != null) { behaveResult = AIFSetTrueWhenEnemyOnSightStructure(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenEnemyOnSightStructure != null) { behaveResult = ATFSetTrueWhenEnemyOnSightStructure(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenGoneTooFarAction */
		case 100:
			if(init) { if(AIFSetTrueWhenGoneTooFar != null) { behaveResult = AIFSetTrueWhenGoneTooFar(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenGoneTooFar != null) { behaveResult = ATFSetTrueWhenGoneTooFar(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenNearHeroBeenAbusedAction */
		case 102:
			if(init) { if(AIFSetTrueWhenNearHeroBeenAbused != null) { behaveResult = AIFSetTrueWhenNearHeroBeenAbused(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenNearHeroBeenAbused != null) { behaveResult = ATFSetTrueWhenNearHeroBeenAbused(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenOnFinalPathAction */
		case 104:
			if(init) { if(AIFSetTrueWhenOnFinalPath != null) { behaveResult = AIFSetTrueWhenOnFinalPath(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenOnFinalPath != null) { behaveResult = ATFSetTrueWhenOnFinalPath(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenSelfAttackAvailableAction */
		case 105:
			if(init) { if(AIFSetTrueWhenSelfAttackAvailable != null) { behaveResult = AIFSetTrueWhenSelfAttackAvailable(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenSelfAttackAvailable != null) { behaveResult = ATFSetTrueWhenSelfAttackAvailable(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenSelfAttackNotAvailableAction */
		case 106:
			if(init) { if(AIFSetTrueWhenSelfAttackNotAvailable != null) { behaveResult = AIFSetTrueWhenSelfAttackNotAvailable(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenSelfAttackNotAvailable != null) { behaveResult = ATFSetTrueWhenSelfAttackNotAvailable(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenTargetIsDeadAction */
		case 110:
			if(init) { if(AIFSetTrueWhenTargetIsDead != null) { behaveResult = AIFSetTrueWhenTargetIsDead(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenTargetIsDead != null) { behaveResult = ATFSetTrueWhenTargetIsDead(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenTargetOnAttackRangeAction */
		case 111:
			if(init) { if(AIFSetTrueWhenTargetOnAttackRange != null) { behaveResult = AIFSetTrueWhenTargetOnAttackRange(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenTargetOnAttackRange != null) { behaveResult = ATFSetTrueWhenTargetOnAttackRange(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - SetTrueWhenTargetOutOfSightRangeAction */
		case 112:
			if(init) { if(AIFSetTrueWhenTargetOutOfSightRange != null) { behaveResult = AIFSetTrueWhenTargetOutOfSightRange(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFSetTrueWhenTargetOutOfSightRange != null) { behaveResult = ATFSetTrueWhenTargetOutOfSightRange(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - StartLoopAction */
		case 114:
			if(init) { if(AIFStartLoop != null) { behaveResult = AIFStartLoop(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFStartLoop != null) { behaveResult = ATFStartLoop(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Action - YsEternalAction */
		case 123:
			if(init) { if(AIFYsEternal != null) { behaveResult = AIFYsEternal(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(ATFYsEternal != null) { behaveResult = ATFYsEternal(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		/* Decorator - WhileLoopDecorator */
		case 129:
			if(init) { if(DIFWhileLoop != null) { behaveResult = DIFWhileLoop(sender); } if(behaveResult == BehaveResult.Failure) { break; } }
			if(DTFWhileLoop != null) { behaveResult = DTFWhileLoop(sender); break; }
			behaveResult = sender.ActiveAgent.Tick(sender);
			break;

		default:
			// An id that has no case here is logged and reported as Failure, so the leaf that
			// asked for it fails.
			Resources.LogError(@"Tree evaluation error: Invalid ID: " + id);
			behaveResult = BehaveResult.Failure;
			break;
		}

		// These fields are cleared so that one action's id and parameters do not stay visible
		// after its tick.
		ActiveID = -1;

		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;

		return behaveResult;
	}

	/* agent reset */
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// This mirrors TickAgent for resets. It exposes the id and parameters while the reset
		// forward or the agent's Reset runs, then clears them.
		ActiveID = id;

		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;

		// Unlike TickAgent, this switch has no default case, so an unknown id is ignored without
		// logging.
		switch(id)
		{
		/* Action - AlwaysRunningAction */
		case 18:
			// When a reset forward is set, it replaces the agent's Reset for that id; otherwise
			// the agent resets itself.
			if(ARFAlwaysRunning != null) ARFAlwaysRunning(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - BooleanFalseAction */
		case 20:
			if(ARFBooleanFalse != null) ARFBooleanFalse(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - CalculatePathToFinalAction */
		case 23:
			if(ARFCalculatePathToFinal != null) ARFCalculatePathToFinal(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - ChaseTargetAction */
		case 24:
			if(ARFChaseTarget != null) ARFChaseTarget(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - CheckEnemyOnSightStructureAction */
		case 29:
			if(ARFCheckEnemyOnSightStructure != null) ARFCheckEnemyOnSightStructure(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - ClearRetreatPointAction */
		case 32:
			if(ARFClearRetreatPoint != null) ARFClearRetreatPoint(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - DidGoneTooFarAction */
		case 33:
			if(ARFDidGoneTooFar != null) ARFDidGoneTooFar(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - EndLoopAction */
		case 35:
			if(ARFEndLoop != null) ARFEndLoop(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - IncrementPathIndexAction */
		case 40:
			if(ARFIncrementPathIndex != null) ARFIncrementPathIndex(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - IsOnFinalPathAction */
		case 55:
			if(ARFIsOnFinalPath != null) ARFIsOnFinalPath(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - IsSelfAttackAvailableAction */
		case 57:
			if(ARFIsSelfAttackAvailable != null) ARFIsSelfAttackAvailable(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - IsTargetAliveAction */
		case 59:
			if(ARFIsTargetAlive != null) ARFIsTargetAlive(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - IsTargetOnAttackRangeAction */
		case 61:
			if(ARFIsTargetOnAttackRange != null) ARFIsTargetOnAttackRange(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - IsTargetOnSightRangeAction */
		case 62:
			if(ARFIsTargetOnSightRange != null) ARFIsTargetOnSightRange(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - MoveToDestinationAction */
		case 70:
			if(ARFMoveToDestination != null) ARFMoveToDestination(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - New_actionAction */
		case 71:
			if(ARFNew_action != null) ARFNew_action(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - NormalAttackAction */
		case 72:
			if(ARFNormalAttack != null) ARFNormalAttack(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - PlayAnimAction */
		case 76:
			if(ARFPlayAnim != null) ARFPlayAnim(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - RecordCurrentPositionAction */
		case 79:
			if(ARFRecordCurrentPosition != null) ARFRecordCurrentPosition(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetNextPathAction */
		case 91:
			if(ARFSetNextPath != null) ARFSetNextPath(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetNextPathToFastestPathAction */
		case 92:
			if(ARFSetNextPathToFastestPath != null) ARFSetNextPathToFastestPath(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetRetreatPositionAction */
		case 93:
			if(ARFSetRetreatPosition != null) ARFSetRetreatPosition(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenEnemyOnSight_HeroLastAction */
		case 97:
			if(ARFSetTrueWhenEnemyOnSight_HeroLast != null) ARFSetTrueWhenEnemyOnSight_HeroLast(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenEnemyOnSightStructureAction */
		case 98:
			if(ARFSetTrueWhenEnemyOnSightStructure != null) ARFSetTrueWhenEnemyOnSightStructure(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenGoneTooFarAction */
		case 100:
			if(ARFSetTrueWhenGoneTooFar != null) ARFSetTrueWhenGoneTooFar(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenNearHeroBeenAbusedAction */
		case 102:
			if(ARFSetTrueWhenNearHeroBeenAbused != null) ARFSetTrueWhenNearHeroBeenAbused(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenOnFinalPathAction */
		case 104:
			if(ARFSetTrueWhenOnFinalPath != null) ARFSetTrueWhenOnFinalPath(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenSelfAttackAvailableAction */
		case 105:
			if(ARFSetTrueWhenSelfAttackAvailable != null) ARFSetTrueWhenSelfAttackAvailable(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenSelfAttackNotAvailableAction */
		case 106:
			if(ARFSetTrueWhenSelfAttackNotAvailable != null) ARFSetTrueWhenSelfAttackNotAvailable(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenTargetIsDeadAction */
		case 110:
			if(ARFSetTrueWhenTargetIsDead != null) ARFSetTrueWhenTargetIsDead(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenTargetOnAttackRangeAction */
		case 111:
			if(ARFSetTrueWhenTargetOnAttackRange != null) ARFSetTrueWhenTargetOnAttackRange(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - SetTrueWhenTargetOutOfSightRangeAction */
		case 112:
			if(ARFSetTrueWhenTargetOutOfSightRange != null) ARFSetTrueWhenTargetOutOfSightRange(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - StartLoopAction */
		case 114:
			if(ARFStartLoop != null) ARFStartLoop(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Action - YsEternalAction */
		case 123:
			if(ARFYsEternal != null) ARFYsEternal(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		/* Decorator - WhileLoopDecorator */
		case 129:
			if(DRFWhileLoop != null) DRFWhileLoop(sender);
			else sender.ActiveAgent.Reset(sender);
			break;

		}

		ActiveID = -1;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0;
	}

	/* initstate forwards */
	public override bool SetInitForward(int id, TickForward forward)
	{
		// Assigning to a slot replaces any earlier delegate for that id, and passing null clears
		// the slot. The accepted ids are the 35 ids handled in TickAgent.
		switch(id)
		{
		case 18: AIFAlwaysRunning = forward; break;
		case 20: AIFBooleanFalse = forward; break;
		case 23: AIFCalculatePathToFinal = forward; break;
		case 24: AIFChaseTarget = forward; break;
		case 29: AIFCheckEnemyOnSightStructure = forward; break;
		case 32: AIFClearRetreatPoint = forward; break;
		case 33: AIFDidGoneTooFar = forward; break;
		case 35: AIFEndLoop = forward; break;
		case 40: AIFIncrementPathIndex = forward; break;
		case 55: AIFIsOnFinalPath = forward; break;
		case 57: AIFIsSelfAttackAvailable = forward; break;
		case 59: AIFIsTargetAlive = forward; break;
		case 61: AIFIsTargetOnAttackRange = forward; break;
		case 62: AIFIsTargetOnSightRange = forward; break;
		case 70: AIFMoveToDestination = forward; break;
		case 71: AIFNew_action = forward; break;
		case 72: AIFNormalAttack = forward; break;
		case 76: AIFPlayAnim = forward; break;
		case 79: AIFRecordCurrentPosition = forward; break;
		case 91: AIFSetNextPath = forward; break;
		case 92: AIFSetNextPathToFastestPath = forward; break;
		case 93: AIFSetRetreatPosition = forward; break;
		case 97: AIFSetTrueWhenEnemyOnSight_HeroLast = forward; break;
		case 98: AIFSetTrueWhenEnemyOnSightStructure = forward; break;
		case 100: AIFSetTrueWhenGoneTooFar = forward; break;
		case 102: AIFSetTrueWhenNearHeroBeenAbused = forward; break;
		case 104: AIFSetTrueWhenOnFinalPath = forward; break;
		case 105: AIFSetTrueWhenSelfAttackAvailable = forward; break;
		case 106: AIFSetTrueWhenSelfAttackNotAvailable = forward; break;
		case 110: AIFSetTrueWhenTargetIsDead = forward; break;
		case 111: AIFSetTrueWhenTargetOnAttackRange = forward; break;
		case 112: AIFSetTrueWhenTargetOutOfSightRange = forward; break;
		case 114: AIFStartLoop = forward; break;
		case 123: AIFYsEternal = forward; break;
		case 129: DIFWhileLoop = forward; break;
		// Returning false tells the caller that this tree has no slot for the id, and nothing is
		// stored.
		default: return false;
		}

		return true;
	}

	/* tick forwards */
	public override bool SetTickForward(int id, TickForward forward)
	{
		// This works like SetInitForward but fills the tick slots, which TickAgent calls in place
		// of the agent's Tick.
		switch(id)
		{
		case 18: ATFAlwaysRunning = forward; break;
		case 20: ATFBooleanFalse = forward; break;
		case 23: ATFCalculatePathToFinal = forward; break;
		case 24: ATFChaseTarget = forward; break;
		case 29: ATFCheckEnemyOnSightStructure = forward; break;
		case 32: ATFClearRetreatPoint = forward; break;
		case 33: ATFDidGoneTooFar = forward; break;
		case 35: ATFEndLoop = forward; break;
		case 40: ATFIncrementPathIndex = forward; break;
		case 55: ATFIsOnFinalPath = forward; break;
		case 57: ATFIsSelfAttackAvailable = forward; break;
		case 59: ATFIsTargetAlive = forward; break;
		case 61: ATFIsTargetOnAttackRange = forward; break;
		case 62: ATFIsTargetOnSightRange = forward; break;
		case 70: ATFMoveToDestination = forward; break;
		case 71: ATFNew_action = forward; break;
		case 72: ATFNormalAttack = forward; break;
		case 76: ATFPlayAnim = forward; break;
		case 79: ATFRecordCurrentPosition = forward; break;
		case 91: ATFSetNextPath = forward; break;
		case 92: ATFSetNextPathToFastestPath = forward; break;
		case 93: ATFSetRetreatPosition = forward; break;
		case 97: ATFSetTrueWhenEnemyOnSight_HeroLast = forward; break;
		case 98: ATFSetTrueWhenEnemyOnSightStructure = forward; break;
		case 100: ATFSetTrueWhenGoneTooFar = forward; break;
		case 102: ATFSetTrueWhenNearHeroBeenAbused = forward; break;
		case 104: ATFSetTrueWhenOnFinalPath = forward; break;
		case 105: ATFSetTrueWhenSelfAttackAvailable = forward; break;
		case 106: ATFSetTrueWhenSelfAttackNotAvailable = forward; break;
		case 110: ATFSetTrueWhenTargetIsDead = forward; break;
		case 111: ATFSetTrueWhenTargetOnAttackRange = forward; break;
		case 112: ATFSetTrueWhenTargetOutOfSightRange = forward; break;
		case 114: ATFStartLoop = forward; break;
		case 123: ATFYsEternal = forward; break;
		case 129: DTFWhileLoop = forward; break;
		default: return false;
		}

		return true;
	}

	/* reset forwards */
	public override bool SetResetForward(int id, ResetForward forward)
	{
		// This works like SetInitForward but fills the reset slots, which ResetAgent calls in
		// place of the agent's Reset.
		switch(id)
		{
		case 18: ARFAlwaysRunning = forward; break;
		case 20: ARFBooleanFalse = forward; break;
		case 23: ARFCalculatePathToFinal = forward; break;
		case 24: ARFChaseTarget = forward; break;
		case 29: ARFCheckEnemyOnSightStructure = forward; break;
		case 32: ARFClearRetreatPoint = forward; break;
		case 33: ARFDidGoneTooFar = forward; break;
		case 35: ARFEndLoop = forward; break;
		case 40: ARFIncrementPathIndex = forward; break;
		case 55: ARFIsOnFinalPath = forward; break;
		case 57: ARFIsSelfAttackAvailable = forward; break;
		case 59: ARFIsTargetAlive = forward; break;
		case 61: ARFIsTargetOnAttackRange = forward; break;
		case 62: ARFIsTargetOnSightRange = forward; break;
		case 70: ARFMoveToDestination = forward; break;
		case 71: ARFNew_action = forward; break;
		case 72: ARFNormalAttack = forward; break;
		case 76: ARFPlayAnim = forward; break;
		case 79: ARFRecordCurrentPosition = forward; break;
		case 91: ARFSetNextPath = forward; break;
		case 92: ARFSetNextPathToFastestPath = forward; break;
		case 93: ARFSetRetreatPosition = forward; break;
		case 97: ARFSetTrueWhenEnemyOnSight_HeroLast = forward; break;
		case 98: ARFSetTrueWhenEnemyOnSightStructure = forward; break;
		case 100: ARFSetTrueWhenGoneTooFar = forward; break;
		case 102: ARFSetTrueWhenNearHeroBeenAbused = forward; break;
		case 104: ARFSetTrueWhenOnFinalPath = forward; break;
		case 105: ARFSetTrueWhenSelfAttackAvailable = forward; break;
		case 106: ARFSetTrueWhenSelfAttackNotAvailable = forward; break;
		case 110: ARFSetTrueWhenTargetIsDead = forward; break;
		case 111: ARFSetTrueWhenTargetOnAttackRange = forward; break;
		case 112: ARFSetTrueWhenTargetOutOfSightRange = forward; break;
		case 114: ARFStartLoop = forward; break;
		case 123: ARFYsEternal = forward; break;
		case 129: DRFWhileLoop = forward; break;
		default: return false;
		}

		return true;
	}

	/* forward resets */
	public override void ResetForwards(object target)
	{
		// Each of the 105 delegate fields, three for each of the 35 ids, is passed by reference to
		// Resources.ClearDelegate together with the same target.
		Resources.ClearDelegate(ref AIFAlwaysRunning, target); Resources.ClearDelegate(ref ATFAlwaysRunning, target); Resources.ClearDelegate(ref ARFAlwaysRunning, target);
		Resources.ClearDelegate(ref AIFBooleanFalse, target); Resources.ClearDelegate(ref ATFBooleanFalse, target); Resources.ClearDelegate(ref ARFBooleanFalse, target);
		Resources.ClearDelegate(ref AIFCalculatePathToFinal, target); Resources.ClearDelegate(ref ATFCalculatePathToFinal, target); Resources.ClearDelegate(ref ARFCalculatePathToFinal, target);
		Resources.ClearDelegate(ref AIFChaseTarget, target); Resources.ClearDelegate(ref ATFChaseTarget, target); Resources.ClearDelegate(ref ARFChaseTarget, target);
		Resources.ClearDelegate(ref AIFCheckEnemyOnSightStructure, target); Resources.ClearDelegate(ref ATFCheckEnemyOnSightStructure, target); Resources.ClearDelegate(ref ARFCheckEnemyOnSightStructure, target);
		Resources.ClearDelegate(ref AIFClearRetreatPoint, target); Resources.ClearDelegate(ref ATFClearRetreatPoint, target); Resources.ClearDelegate(ref ARFClearRetreatPoint, target);
		Resources.ClearDelegate(ref AIFDidGoneTooFar, target); Resources.ClearDelegate(ref ATFDidGoneTooFar, target); Resources.ClearDelegate(ref ARFDidGoneTooFar, target);
		Resources.ClearDelegate(ref AIFEndLoop, target); Resources.ClearDelegate(ref ATFEndLoop, target); Resources.ClearDelegate(ref ARFEndLoop, target);
		Resources.ClearDelegate(ref AIFIncrementPathIndex, target); Resources.ClearDelegate(ref ATFIncrementPathIndex, target); Resources.ClearDelegate(ref ARFIncrementPathIndex, target);
		Resources.ClearDelegate(ref AIFIsOnFinalPath, target); Resources.ClearDelegate(ref ATFIsOnFinalPath, target); Resources.ClearDelegate(ref ARFIsOnFinalPath, target);
		Resources.ClearDelegate(ref AIFIsSelfAttackAvailable, target); Resources.ClearDelegate(ref ATFIsSelfAttackAvailable, target); Resources.ClearDelegate(ref ARFIsSelfAttackAvailable, target);
		Resources.ClearDelegate(ref AIFIsTargetAlive, target); Resources.ClearDelegate(ref ATFIsTargetAlive, target); Resources.ClearDelegate(ref ARFIsTargetAlive, target);
		Resources.ClearDelegate(ref AIFIsTargetOnAttackRange, target); Resources.ClearDelegate(ref ATFIsTargetOnAttackRange, target); Resources.ClearDelegate(ref ARFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref AIFIsTargetOnSightRange, target); Resources.ClearDelegate(ref ATFIsTargetOnSightRange, target); Resources.ClearDelegate(ref ARFIsTargetOnSightRange, target);
		Resources.ClearDelegate(ref AIFMoveToDestination, target); Resources.ClearDelegate(ref ATFMoveToDestination, target); Resources.ClearDelegate(ref ARFMoveToDestination, target);
		Resources.ClearDelegate(ref AIFNew_action, target); Resources.ClearDelegate(ref ATFNew_action, target); Resources.ClearDelegate(ref ARFNew_action, target);
		Resources.ClearDelegate(ref AIFNormalAttack, target); Resources.ClearDelegate(ref ATFNormalAttack, target); Resources.ClearDelegate(ref ARFNormalAttack, target);
		Resources.ClearDelegate(ref AIFPlayAnim, target); Resources.ClearDelegate(ref ATFPlayAnim, target); Resources.ClearDelegate(ref ARFPlayAnim, target);
		Resources.ClearDelegate(ref AIFRecordCurrentPosition, target); Resources.ClearDelegate(ref ATFRecordCurrentPosition, target); Resources.ClearDelegate(ref ARFRecordCurrentPosition, target);
		Resources.ClearDelegate(ref AIFSetNextPath, target); Resources.ClearDelegate(ref ATFSetNextPath, target); Resources.ClearDelegate(ref ARFSetNextPath, target);
		Resources.ClearDelegate(ref AIFSetNextPathToFastestPath, target); Resources.ClearDelegate(ref ATFSetNextPathToFastestPath, target); Resources.ClearDelegate(ref ARFSetNextPathToFastestPath, target);
		Resources.ClearDelegate(ref AIFSetRetreatPosition, target); Resources.ClearDelegate(ref ATFSetRetreatPosition, target); Resources.ClearDelegate(ref ARFSetRetreatPosition, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenEnemyOnSight_HeroLast, target); Resources.ClearDelegate(ref ATFSetTrueWhenEnemyOnSight_HeroLast, target); Resources.ClearDelegate(ref ARFSetTrueWhenEnemyOnSight_HeroLast, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenEnemyOnSightStructure, target); Resources.ClearDelegate(ref ATFSetTrueWhenEnemyOnSightStructure, target); Resources.ClearDelegate(ref ARFSetTrueWhenEnemyOnSightStructure, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenGoneTooFar, target); Resources.ClearDelegate(ref ATFSetTrueWhenGoneTooFar, target); Resources.ClearDelegate(ref ARFSetTrueWhenGoneTooFar, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenNearHeroBeenAbused, target); Resources.ClearDelegate(ref ATFSetTrueWhenNearHeroBeenAbused, target); Resources.ClearDelegate(ref ARFSetTrueWhenNearHeroBeenAbused, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenOnFinalPath, target); Resources.ClearDelegate(ref ATFSetTrueWhenOnFinalPath, target); Resources.ClearDelegate(ref ARFSetTrueWhenOnFinalPath, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenSelfAttackAvailable, target); Resources.ClearDelegate(ref ATFSetTrueWhenSelfAttackAvailable, target); Resources.ClearDelegate(ref ARFSetTrueWhenSelfAttackAvailable, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenSelfAttackNotAvailable, target); Resources.ClearDelegate(ref ATFSetTrueWhenSelfAttackNotAvailable, target); Resources.ClearDelegate(ref ARFSetTrueWhenSelfAttackNotAvailable, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetIsDead, target); Resources.ClearDelegate(ref ATFSetTrueWhenTargetIsDead, target); Resources.ClearDelegate(ref ARFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetOnAttackRange, target); Resources.ClearDelegate(ref ATFSetTrueWhenTargetOnAttackRange, target); Resources.ClearDelegate(ref ARFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetOutOfSightRange, target); Resources.ClearDelegate(ref ATFSetTrueWhenTargetOutOfSightRange, target); Resources.ClearDelegate(ref ARFSetTrueWhenTargetOutOfSightRange, target);
		Resources.ClearDelegate(ref AIFStartLoop, target); Resources.ClearDelegate(ref ATFStartLoop, target); Resources.ClearDelegate(ref ARFStartLoop, target);
		Resources.ClearDelegate(ref AIFYsEternal, target); Resources.ClearDelegate(ref ATFYsEternal, target); Resources.ClearDelegate(ref ARFYsEternal, target);
		Resources.ClearDelegate(ref DIFWhileLoop, target); Resources.ClearDelegate(ref DTFWhileLoop, target); Resources.ClearDelegate(ref DRFWhileLoop, target);
	}

	public override void ReflectForwards(object target)
	{
		// A null target is ignored, so the main constructor can pass any agent without checking it
		// first.
		if(target == null) return;

		// Each call hands the inherited ReflectForwards overload an id paired with its action or
		// decorator name. The list covers the same 35 ids that the Set*Forward switches accept.
		ReflectForwards(target, 18, "AlwaysRunningAction");
		ReflectForwards(target, 20, "BooleanFalseAction");
		ReflectForwards(target, 23, "CalculatePathToFinalAction");
		ReflectForwards(target, 24, "ChaseTargetAction");
		ReflectForwards(target, 29, "CheckEnemyOnSightStructureAction");
		ReflectForwards(target, 32, "ClearRetreatPointAction");
		ReflectForwards(target, 33, "DidGoneTooFarAction");
		ReflectForwards(target, 35, "EndLoopAction");
		ReflectForwards(target, 40, "IncrementPathIndexAction");
		ReflectForwards(target, 55, "IsOnFinalPathAction");
		ReflectForwards(target, 57, "IsSelfAttackAvailableAction");
		ReflectForwards(target, 59, "IsTargetAliveAction");
		ReflectForwards(target, 61, "IsTargetOnAttackRangeAction");
		ReflectForwards(target, 62, "IsTargetOnSightRangeAction");
		ReflectForwards(target, 70, "MoveToDestinationAction");
		ReflectForwards(target, 71, "New_actionAction");
		ReflectForwards(target, 72, "NormalAttackAction");
		ReflectForwards(target, 76, "PlayAnimAction");
		ReflectForwards(target, 79, "RecordCurrentPositionAction");
		ReflectForwards(target, 91, "SetNextPathAction");
		ReflectForwards(target, 92, "SetNextPathToFastestPathAction");
		ReflectForwards(target, 93, "SetRetreatPositionAction");
		ReflectForwards(target, 97, "SetTrueWhenEnemyOnSight_HeroLastAction");
		ReflectForwards(target, 98, "SetTrueWhenEnemyOnSightStructureAction");
		ReflectForwards(target, 100, "SetTrueWhenGoneTooFarAction");
		ReflectForwards(target, 102, "SetTrueWhenNearHeroBeenAbusedAction");
		ReflectForwards(target, 104, "SetTrueWhenOnFinalPathAction");
		ReflectForwards(target, 105, "SetTrueWhenSelfAttackAvailableAction");
		ReflectForwards(target, 106, "SetTrueWhenSelfAttackNotAvailableAction");
		ReflectForwards(target, 110, "SetTrueWhenTargetIsDeadAction");
		ReflectForwards(target, 111, "SetTrueWhenTargetOnAttackRangeAction");
		ReflectForwards(target, 112, "SetTrueWhenTargetOutOfSightRangeAction");
		ReflectForwards(target, 114, "StartLoopAction");
		ReflectForwards(target, 123, "YsEternalAction");
		ReflectForwards(target, 129, "WhileLoopDecorator");
	}

	/* Action - IsSelfAttackAvailableAction */
	private BehaveResult Tick0(Tree sender)
	{
		// The flag is set before anything else so that any reset cascade from a parent, or the
		// node's own outcome below, reaches Reset0 and resets action 57.
		rst0 = true;
		SetActiveComponent(0);
  
		// Action id 57 is ticked through the sender. init0 is true unless the previous tick left
		// this action Running.
		BehaveResult result = sender.TickAgent(57, init0, sender, string.Empty, 0);
		sender.LastTickedAction = 57;
		// Only a Running result keeps init0 false. The next tick then continues the same run
		// instead of calling the init forward again.
		init0 = (result != BehaveResult.Running);
    
		switch(result)
		{
		// The result is inverted: Success from the agent becomes Failure, Failure becomes Success,
		// and Running passes through. In sequence Tick6 this means the branch goes on only when id
		// 57 reports Failure.
		case BehaveResult.Success: Reset0(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset0(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset0(Tree sender)
	{
		// This returns at once if the node has not been ticked since its last reset. A leaf that
		// already reset itself on finishing is therefore not reset a second time by a parent.
		if(!rst0) return;
		init0 = true;

		sender.ResetAgent(57, sender, string.Empty, 0);
		rst0 = false;
	}

	/* Action - PlayAnimAction */
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
  
		// The PlayAnim action receives the string parameter "Stand". Reset1 passes the same string
		// when it resets this action.
		BehaveResult result = sender.TickAgent(76, init1, sender, "Stand", 0);
		sender.LastTickedAction = 76;
		init1 = (result != BehaveResult.Running);
    
		switch(result)
		{
		// Results are passed through unchanged. This leaf's Success is what lets sequence Tick3
		// move on to Tick2.
		case BehaveResult.Success: Reset1(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
		default: return result;
		}
	}

	private void Reset1(Tree sender)
	{
		if(!rst1) return;
		init1 = true;

		sender.ResetAgent(76, sender, "Stand", 0);
		rst1 = false;
	}

	/* Action - AlwaysRunningAction */
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
  
		// Action id 18 is ticked with its result passed through. Whenever it returns Running, the
		// enclosing sequence Tick3 and parallel Tick5 also stay Running.
		BehaveResult result = sender.TickAgent(18, init2, sender, string.Empty, 0);
		sender.LastTickedAction = 18;
		init2 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset2(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
		default: return result;
		}
	}

	private void Reset2(Tree sender)
	{
		if(!rst2) return;
		init2 = true;

		sender.ResetAgent(18, sender, string.Empty, 0);
		rst2 = false;
	}

	/* Sequence */
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
   
		BehaveResult result;

		// The index picks which child to tick. If the previous tick ended Running at Tick2, this
		// tick resumes at Tick2, and the "Stand" action is not ticked again.
		switch(idx3)
		{
		case 0: result = Tick1(sender); break;
		case 1: result = Tick2(sender); break;
		// This guards against an index past the last child. It resets and fails, which matches how
		// a completed run of this sequence reports.
		default: Reset3(sender); return BehaveResult.Failure;
		}

		switch(result)
		{
		case BehaveResult.Success:
			// The whole sequence is inverted: getting through both children returns Failure, while
			// a child's Failure returns Success. Example: PlayAnim succeeds, so idx3 becomes 1 and
			// Tick2 runs in the same call; if AlwaysRunning then fails, Tick3 resets and reports
			// Success.
			if(++idx3 >= 2) { Reset3(sender); return BehaveResult.Failure; }
			// After the increment idx3 is at least 1, so this always recurses. The next child is
			// ticked in the same call instead of waiting for the next Tick.
			if(idx3 > 0) return Tick3(sender);
			break;

		case BehaveResult.Failure: Reset3(sender); return BehaveResult.Success;
		default: return result;
		}

		return BehaveResult.Running;
	}

	private void Reset3(Tree sender)
	{
		if(!rst3) return;

		// The sequence rewinds to its first child and resets both leaves. Reset1 and Reset2 only
		// act if those leaves ran since their last reset.
		idx3 = 0;
		Reset1(sender);
		Reset2(sender);

		rst3 = false;
	}

	/* Action - SetTrueWhenSelfAttackAvailableAction */
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
  
		// Action id 105 is ticked, and its result is inverted at the end of the method.
		BehaveResult result = sender.TickAgent(105, init4, sender, string.Empty, 0);
		sender.LastTickedAction = 105;
		init4 = (result != BehaveResult.Running);
    
		switch(result)
		{
		// Parallel Tick5 counts this child as complete only when the agent reports Failure. As
		// soon as the agent reports Success, the parallel fails.
		case BehaveResult.Success: Reset4(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset4(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset4(Tree sender)
	{
		if(!rst4) return;
		init4 = true;

		sender.ResetAgent(105, sender, string.Empty, 0);
		rst4 = false;
	}

	/* Parallel */
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
   
		bool failed = false;

		// Only children that have not yet completed are ticked. A child that succeeded on an
		// earlier tick is skipped until Reset5 clears its flag.
		if(!comp5_0)
		{
			switch(Tick3(sender))
			{
			case BehaveResult.Success: comp5_0 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp5_1)
		{
			switch(Tick4(sender))
			{
			case BehaveResult.Success: comp5_1 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		// Both children are ticked before this check, so Tick4 still runs in the same call where
		// Tick3 fails. Any failure wins over completion: every child is reset and the parallel
		// fails.
		if(failed) { Reset5(sender); return BehaveResult.Failure; }
		// Success needs both completion flags. Example: Tick3 keeps returning Running while id 105
		// keeps reporting Failure, so comp5_1 is true but comp5_0 is not, and the parallel stays
		// Running.
		if(comp5_0 && comp5_1) { Reset5(sender); return BehaveResult.Success; }

		return BehaveResult.Running;
	}

	private void Reset5(Tree sender)
	{
		if(!rst5) return;

		// Clearing both flags makes the next run tick both children again. The child resets below
		// stop any leaf that is still mid-run.
		comp5_0 = false;
		comp5_1 = false;

		Reset3(sender);
		Reset4(sender);

		rst5 = false;
	}

	/* Sequence */
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
   
		BehaveResult result;

		// This is a sequence over Tick0 then Tick5 with normal mapping: finishing both children
		// gives Success, and any child's Failure gives Failure.
		switch(idx6)
		{
		case 0: result = Tick0(sender); break;
		// Example: id 57 reports Failure, so Tick0 returns Success, idx6 becomes 1 and Tick5 runs
		// in the same call. While Tick5 returns Running, idx6 stays 1, so id 57 is not consulted
		// again until Tick6 resets.
		case 1: result = Tick5(sender); break;
		default: Reset6(sender); return BehaveResult.Success;
		}

		switch(result)
		{
		case BehaveResult.Success:
			if(++idx6 >= 2) { Reset6(sender); return BehaveResult.Success; }
			// After the increment idx6 is at least 1, so this recursion always happens, and Tick5
			// is ticked in the same call as Tick0.
			if(idx6 > 0) return Tick6(sender);
			if(idx6 > 1) return Tick6(sender);
			break;

		// A failure here, for example id 57 reporting Success, resets the branch. It makes
		// selector Tick26 move on to Tick14 in the same call.
		case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
		default: return result;
		}

		return BehaveResult.Running;
	}

	private void Reset6(Tree sender)
	{
		if(!rst6) return;

		// The reset rewinds to Tick0 and resets both the leaf and the parallel subtree beneath it.
		idx6 = 0;
		Reset0(sender);
		Reset5(sender);

		rst6 = false;
	}

	/* Action - CheckEnemyOnSightStructureAction */
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
  
		// Action id 29 has its result passed through. If it fails, sequence Tick14 fails, and the
		// selector goes on to Tick19 in the same call.
		BehaveResult result = sender.TickAgent(29, init7, sender, string.Empty, 0);
		sender.LastTickedAction = 29;
		init7 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
		default: return result;
		}
	}

	private void Reset7(Tree sender)
	{
		if(!rst7) return;
		init7 = true;

		sender.ResetAgent(29, sender, string.Empty, 0);
		rst7 = false;
	}

	/* Action - RecordCurrentPositionAction */
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
  
		// Action id 79 is reached only after id 29 succeeded. The sequence's recursion runs it in
		// the same call.
		BehaveResult result = sender.TickAgent(79, init8, sender, string.Empty, 0);
		sender.LastTickedAction = 79;
		init8 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset8(sender); return BehaveResult.Failure;
		default: return result;
		}
	}

	private void Reset8(Tree sender)
	{
		if(!rst8) return;
		init8 = true;

		sender.ResetAgent(79, sender, string.Empty, 0);
		rst8 = false;
	}

	/* Reference - BTUnitAIT2 */
	private BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
  
		// The owned BTUnitAIT2 instance is ticked with this tree's ActiveAgent and ActiveData and
		// the same sender. Its result is inverted before being returned.
		switch(ref9.Tick(ActiveAgent, sender, ActiveData))
		{
		// A subtree Success is reported as Failure, which makes parallel Tick13 fail. A subtree
		// Failure marks this child complete.
		case BehaveResult.Success: Reset9(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset9(sender); return BehaveResult.Success;
		// Any result other than Success or Failure is reported as Running, so the subtree is
		// ticked again on the next call.
		default: return BehaveResult.Running;
		}
	}

	private void Reset9(Tree sender)
	{
		if(!rst9) return;
		// The subtree is reset with the current ActiveAgent and ActiveData, which Tick and Reset
		// set before walking the tree.
		ref9.Reset(ActiveAgent, sender, ActiveData);
		rst9 = false;
	}

	/* Action - SetTrueWhenNearHeroBeenAbusedAction */
	private BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
  
		// Action id 102 has its result inverted, so Tick13 treats the agent's Failure as
		// completion and the agent's Success as failure.
		BehaveResult result = sender.TickAgent(102, init10, sender, string.Empty, 0);
		sender.LastTickedAction = 102;
		init10 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset10(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset10(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset10(Tree sender)
	{
		if(!rst10) return;
		init10 = true;

		sender.ResetAgent(102, sender, string.Empty, 0);
		rst10 = false;
	}

	/* Action - SetTrueWhenGoneTooFarAction */
	private BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
  
		// Action id 100 has its result inverted in the same way as id 102.
		BehaveResult result = sender.TickAgent(100, init11, sender, string.Empty, 0);
		sender.LastTickedAction = 100;
		init11 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset11(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset11(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset11(Tree sender)
	{
		if(!rst11) return;
		init11 = true;

		sender.ResetAgent(100, sender, string.Empty, 0);
		rst11 = false;
	}

	/* Action - SetTrueWhenSelfAttackNotAvailableAction */
	private BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
  
		// Action id 106 has its result inverted in the same way as ids 102 and 100.
		BehaveResult result = sender.TickAgent(106, init12, sender, string.Empty, 0);
		sender.LastTickedAction = 106;
		init12 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset12(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset12(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset12(Tree sender)
	{
		if(!rst12) return;
		init12 = true;

		sender.ResetAgent(106, sender, string.Empty, 0);
		rst12 = false;
	}

	/* Parallel */
	private BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
   
		bool failed = false;

		// The four children are ticked in order on each call until each one completes. Example:
		// ref9 returns Running, ids 102 and 100 report Failure so their nodes complete, and id 106
		// reports Running. The result is Running, and on the next tick only Tick9 and Tick12 run.
		if(!comp13_0)
		{
			switch(Tick9(sender))
			{
			case BehaveResult.Success: comp13_0 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp13_1)
		{
			switch(Tick10(sender))
			{
			case BehaveResult.Success: comp13_1 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp13_2)
		{
			switch(Tick11(sender))
			{
			case BehaveResult.Success: comp13_2 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp13_3)
		{
			switch(Tick12(sender))
			{
			case BehaveResult.Success: comp13_3 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		// All four children are ticked before this check. A failure in Tick9 therefore still lets
		// Tick10 to Tick12 run in that call, before every child is reset.
		if(failed) { Reset13(sender); return BehaveResult.Failure; }
		if(comp13_0 && comp13_1 && comp13_2 && comp13_3) { Reset13(sender); return BehaveResult.Success; }

		return BehaveResult.Running;
	}

	private void Reset13(Tree sender)
	{
		if(!rst13) return;

		comp13_0 = false;
		comp13_1 = false;
		comp13_2 = false;
		comp13_3 = false;

		Reset9(sender);
		Reset10(sender);
		Reset11(sender);
		Reset12(sender);

		rst13 = false;
	}

	/* Sequence */
	private BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
   
		BehaveResult result;

		// This is a sequence over Tick7, Tick8 and Tick13 with normal mapping. idx14 is kept
		// between ticks, so a Running parallel is resumed without repeating ids 29 and 79.
		switch(idx14)
		{
		case 0: result = Tick7(sender); break;
		case 1: result = Tick8(sender); break;
		case 2: result = Tick13(sender); break;
		default: Reset14(sender); return BehaveResult.Success;
		}

		switch(result)
		{
		case BehaveResult.Success:
			// Three children are needed to finish. Reaching the end resets the sequence and
			// returns Success, which ends the selector with Success.
			if(++idx14 >= 3) { Reset14(sender); return BehaveResult.Success; }
			if(idx14 > 0) return Tick14(sender);
			if(idx14 > 1) return Tick14(sender);
			if(idx14 > 2) return Tick14(sender);
			break;

		// Any child's Failure resets the whole sequence, so the next time this branch is chosen it
		// starts again at id 29.
		case BehaveResult.Failure: Reset14(sender); return BehaveResult.Failure;
		default: return result;
		}

		return BehaveResult.Running;
	}

	private void Reset14(Tree sender)
	{
		if(!rst14) return;

		idx14 = 0;
		Reset7(sender);
		Reset8(sender);
		Reset13(sender);

		rst14 = false;
	}

	/* Action - IsOnFinalPathAction */
	private BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
  
		// Action id 55 has its result inverted, so branch Tick19 goes on only when the agent
		// reports Failure for it.
		BehaveResult result = sender.TickAgent(55, init15, sender, string.Empty, 0);
		sender.LastTickedAction = 55;
		init15 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset15(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset15(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset15(Tree sender)
	{
		if(!rst15) return;
		init15 = true;

		sender.ResetAgent(55, sender, string.Empty, 0);
		rst15 = false;
	}

	/* Reference - BTUnitAIT8 */
	private BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
  
		// The owned BTUnitAIT8 instance is ticked like Tick9 does, but its result is passed
		// through unchanged rather than inverted.
		switch(ref16.Tick(ActiveAgent, sender, ActiveData))
		{
		case BehaveResult.Success: Reset16(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset16(sender); return BehaveResult.Failure;
		default: return BehaveResult.Running;
		}
	}

	private void Reset16(Tree sender)
	{
		if(!rst16) return;
		// The subtree is reset with the current ActiveAgent and ActiveData, in the same way as
		// Reset9.
		ref16.Reset(ActiveAgent, sender, ActiveData);
		rst16 = false;
	}

	/* Action - SetTrueWhenEnemyOnSightStructureAction */
	private BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
  
		// Action id 98 has its result inverted, so parallel Tick18 completes this child on the
		// agent's Failure.
		BehaveResult result = sender.TickAgent(98, init17, sender, string.Empty, 0);
		sender.LastTickedAction = 98;
		init17 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset17(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset17(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset17(Tree sender)
	{
		if(!rst17) return;
		init17 = true;

		sender.ResetAgent(98, sender, string.Empty, 0);
		rst17 = false;
	}

	/* Parallel */
	private BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
   
		bool failed = false;

		// Example: the subtree returns Success on the first tick, so comp18_0 is set and the
		// subtree is not ticked again. While id 98 keeps returning Running, only Tick17 runs and
		// the parallel stays Running.
		if(!comp18_0)
		{
			switch(Tick16(sender))
			{
			case BehaveResult.Success: comp18_0 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp18_1)
		{
			switch(Tick17(sender))
			{
			case BehaveResult.Success: comp18_1 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		// Either child failing resets both children, including a subtree that has already
		// completed, and the parallel fails.
		if(failed) { Reset18(sender); return BehaveResult.Failure; }
		if(comp18_0 && comp18_1) { Reset18(sender); return BehaveResult.Success; }

		return BehaveResult.Running;
	}

	private void Reset18(Tree sender)
	{
		if(!rst18) return;

		comp18_0 = false;
		comp18_1 = false;

		Reset16(sender);
		Reset17(sender);

		rst18 = false;
	}

	/* Sequence */
	private BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
   
		BehaveResult result;

		// This is a sequence of Tick15 then Tick18. It fails as soon as id 55 reports Success, and
		// the selector then moves on to Tick25.
		switch(idx19)
		{
		case 0: result = Tick15(sender); break;
		case 1: result = Tick18(sender); break;
		default: Reset19(sender); return BehaveResult.Success;
		}

		switch(result)
		{
		case BehaveResult.Success:
			if(++idx19 >= 2) { Reset19(sender); return BehaveResult.Success; }
			if(idx19 > 0) return Tick19(sender);
			if(idx19 > 1) return Tick19(sender);
			break;

		case BehaveResult.Failure: Reset19(sender); return BehaveResult.Failure;
		default: return result;
		}

		return BehaveResult.Running;
	}

	private void Reset19(Tree sender)
	{
		if(!rst19) return;

		idx19 = 0;
		Reset15(sender);
		Reset18(sender);

		rst19 = false;
	}

	/* Action - PlayAnimAction */
	private BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
  
		// This uses the same action and "Stand" parameter as Tick1, but with its own init20 and
		// rst20. Its run state in branch Tick25 is therefore separate from branch Tick6.
		BehaveResult result = sender.TickAgent(76, init20, sender, "Stand", 0);
		sender.LastTickedAction = 76;
		init20 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset20(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset20(sender); return BehaveResult.Failure;
		default: return result;
		}
	}

	private void Reset20(Tree sender)
	{
		if(!rst20) return;
		init20 = true;

		sender.ResetAgent(76, sender, "Stand", 0);
		rst20 = false;
	}

	/* Action - AlwaysRunningAction */
	private BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
  
		// Action id 18 has its result passed through, as in Tick2, but with separate init21 and
		// rst21 state.
		BehaveResult result = sender.TickAgent(18, init21, sender, string.Empty, 0);
		sender.LastTickedAction = 18;
		init21 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset21(sender); return BehaveResult.Success;
		case BehaveResult.Failure: Reset21(sender); return BehaveResult.Failure;
		default: return result;
		}
	}

	private void Reset21(Tree sender)
	{
		if(!rst21) return;
		init21 = true;

		sender.ResetAgent(18, sender, string.Empty, 0);
		rst21 = false;
	}

	/* Sequence */
	private BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
   
		BehaveResult result;

		// This is an inverted sequence like Tick3: it resumes at the stored index and ticks the
		// "Stand" action first.
		switch(idx22)
		{
		case 0: result = Tick20(sender); break;
		case 1: result = Tick21(sender); break;
		default: Reset22(sender); return BehaveResult.Failure;
		}

		switch(result)
		{
		case BehaveResult.Success:
			// Finishing both children is reported as Failure, which fails parallel Tick25 and,
			// since this is the last branch, the root selector.
			if(++idx22 >= 2) { Reset22(sender); return BehaveResult.Failure; }
			if(idx22 > 0) return Tick22(sender);
			if(idx22 > 1) return Tick22(sender);
			break;

		// A child's Failure is reported as Success, so parallel Tick25 marks comp25_0 complete.
		case BehaveResult.Failure: Reset22(sender); return BehaveResult.Success;
		default: return result;
		}

		return BehaveResult.Running;
	}

	private void Reset22(Tree sender)
	{
		if(!rst22) return;

		idx22 = 0;
		Reset20(sender);
		Reset21(sender);

		rst22 = false;
	}

	/* Action - SetTrueWhenEnemyOnSight_HeroLastAction */
	private BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
  
		// Action id 97 has its result inverted, so Tick25 completes this child on the agent's
		// Failure and fails on the agent's Success.
		BehaveResult result = sender.TickAgent(97, init23, sender, string.Empty, 0);
		sender.LastTickedAction = 97;
		init23 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset23(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset23(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset23(Tree sender)
	{
		if(!rst23) return;
		init23 = true;

		sender.ResetAgent(97, sender, string.Empty, 0);
		rst23 = false;
	}

	/* Action - SetTrueWhenOnFinalPathAction */
	private BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
  
		// Action id 104 has its result inverted in the same way as id 97.
		BehaveResult result = sender.TickAgent(104, init24, sender, string.Empty, 0);
		sender.LastTickedAction = 104;
		init24 = (result != BehaveResult.Running);
    
		switch(result)
		{
		case BehaveResult.Success: Reset24(sender); return BehaveResult.Failure;
		case BehaveResult.Failure: Reset24(sender); return BehaveResult.Success;
		default: return result;
		}
	}

	private void Reset24(Tree sender)
	{
		if(!rst24) return;
		init24 = true;

		sender.ResetAgent(104, sender, string.Empty, 0);
		rst24 = false;
	}

	/* Parallel */
	private BehaveResult Tick25(Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
   
		bool failed = false;

		// Each child that has not yet completed is ticked in order: the animation sequence, then
		// id 97, then id 104. All three are ticked on a call even when an earlier one fails.
		if(!comp25_0)
		{
			switch(Tick22(sender))
			{
			case BehaveResult.Success: comp25_0 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp25_1)
		{
			switch(Tick23(sender))
			{
			case BehaveResult.Success: comp25_1 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		if(!comp25_2)
		{
			switch(Tick24(sender))
			{
			case BehaveResult.Success: comp25_2 = true; break;
			case BehaveResult.Failure: failed = true; break;
			}
		}

		// Any failure resets all three children and fails the last branch. The selector Tick26
		// then resets and returns Failure.
		if(failed) { Reset25(sender); return BehaveResult.Failure; }
		if(comp25_0 && comp25_1 && comp25_2) { Reset25(sender); return BehaveResult.Success; }

		return BehaveResult.Running;
	}

	private void Reset25(Tree sender)
	{
		if(!rst25) return;

		comp25_0 = false;
		comp25_1 = false;
		comp25_2 = false;

		Reset22(sender);
		Reset23(sender);
		Reset24(sender);

		rst25 = false;
	}

	/* Selector */
	private BehaveResult Tick26(Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
   
		BehaveResult result;

		// idx26 is kept between ticks. While a branch returns Running, the next tick resumes at
		// that branch, and earlier branches are not checked again until the selector resets.
		switch(idx26)
		{
		case 0: result = Tick6(sender); break;
		case 1: result = Tick14(sender); break;
		case 2: result = Tick19(sender); break;
		case 3: result = Tick25(sender); break;
		// This guards against an index past the four branches. It resets and fails, which matches
		// what happens when every branch has failed.
		default: Reset26(sender); return BehaveResult.Failure;
		}

		switch(result)
		{
		case BehaveResult.Failure:
			// A branch's Failure moves on to the next branch in the same call, and after the
			// fourth branch fails the selector resets and fails. Example: id 57 reports Success,
			// so Tick6 fails, idx26 becomes 1, and Tick14 is ticked at once.
			if(++idx26 >= 4) { Reset26(sender); return BehaveResult.Failure; }
			// After the increment idx26 is at least 1, so this recursion always happens and the
			// next branch is tried without waiting for another Tick.
			if(idx26 > 0) return Tick26(sender);
			if(idx26 > 1) return Tick26(sender);
			if(idx26 > 2) return Tick26(sender);
			if(idx26 > 3) return Tick26(sender);
			break;

		// Success from any branch resets the whole selector, so the next Tick starts again at
		// Tick6.
		case BehaveResult.Success: Reset26(sender); return BehaveResult.Success;
		// Running is returned as it is, and idx26 is left pointing at the running branch.
		default: return result;
		}

		return BehaveResult.Running;
	}

	private void Reset26(Tree sender)
	{
		if(!rst26) return;

		// Rewinding to the first branch and resetting all four branches clears every node's state.
		// Each child's rst flag limits the work to nodes that actually ran.
		idx26 = 0;
		Reset6(sender);
		Reset14(sender);
		Reset19(sender);
		Reset25(sender);

		rst26 = false;
	}
}
