/*
 * Runs one behaviour tree for a single agent. Tick enters the root node Tick28, which tries four
 * branches in order and stops at the first that does not fail. Each TickN method is one node. Leaf
 * nodes ask the sender tree's TickAgent to run an action by ID, and TickAgent calls the init and
 * tick delegates stored through the SetXForward methods or ReflectForwards, falling back to the
 * agent's own Tick when none is stored. Node progress lives in instance fields, so a node that
 * reports Running is resumed on the next Tick instead of restarting. Each ResetN clears its node's
 * fields and resets its children, and Reset waits until the end of Tick when it is called during a
 * tick.
 */
using System;
using System.Collections.Generic;
using Behave.Runtime;


/// <summary>
/// All node progress (child indexes, completion flags, first-tick flags) is stored on the instance.
/// Two agents ticking the same instance would therefore share and overwrite one another's place in
/// the tree.
/// </summary>
public class BTUnitAIT7: Tree {
	
	/// <summary>
	/// IDs used by the switch statements in TickAgent, ResetAgent and the three SetXForward
	/// methods. UNKNOWN fills LastTickedAction, LastTicked and ActiveID when no action has been
	/// ticked since construction or the last Reset.
	/// </summary>
	static class ActionID
	{
		public const int UNKNOWN = 124;
		public const int ALWAYS_RUNNING = 18;
		public const int BOOLEAN_FALSE = 20;
		public const int CHASE_TARGET = 24;
		public const int CLEAR_HITTED_INFO = 31;
		public const int END_LOOP = 35;
		public const int IS_FAR_FROM_ORIGINAL_POSITION = 50;
		public const int IS_SELF_ATTACK_AVAILABLE = 57;
		public const int IS_SOME_ONE_HITTED_ME = 58;
		public const int IS_TARGET_ALIVE = 59;
		public const int IS_TARGET_ON_ATTACK_RANGE = 61;
		public const int MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND = 68;
		public const int MOVE_TO_DESTINATION = 70;
		public const int NEW_ACTION = 71;
		public const int NORMAL_ATTACK = 72;
		public const int PLAY_ANIM = 76;
		public const int SET_DESTINATION_AS_RETREAT = 83;
		public const int SET_SOME_ONE_AS_TARGET = 94;
		public const int SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION = 99;
		public const int SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE = 105;
		public const int SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE = 106;
		public const int SET_TRUE_WHEN_SOME_ONE_HIT_ME = 107;
		public const int SET_TRUE_WHEN_TARGET_IS_DEAD = 110;
		public const int SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE = 111;
		public const int START_LOOP = 114;
		public const int WAIT_ONE_SECOND = 122;
	}
	
	/// <summary>
	/// WHILE_LOOP is matched by the same switch statements as the ActionID constants, so its value
	/// must differ from every one of them, or those switches no longer compile. UNKNOWN is the
	/// value LastTickedDecorator takes after construction and after Reset.
	/// </summary>
	static class DecoratorID
	{
		public const int WHILE_LOOP = 129;
		public const int UNKNOWN = 130;
	}
	
	/// <summary>
	/// Each action has three optional delegate slots. The AIF slot runs only on the first tick of a
	/// fresh run, the ATF slot runs on every tick, and the ARF slot runs on reset. When a slot is
	/// null, TickAgent or ResetAgent calls the agent instead.
	/// </summary>
	TickForward AIFAlwaysRunning;
	TickForward ATFAlwaysRunning;
	ResetForward ARFAlwaysRunning;
	
	TickForward AIFBooleanFalse;
	TickForward ATFBooleanFalse;
	ResetForward ARFBooleanFalse;
	
	TickForward AIFChaseTarget;
	TickForward ATFChaseTarget;
	ResetForward ARFChaseTarget;
	
	TickForward AIFClearHittedInfo;
	TickForward ATFClearHittedInfo;
	ResetForward ARFClearHittedInfo;
	
	TickForward AIFEndLoop;
	TickForward ATFEndLoop;
	ResetForward ARFEndLoop;
	
	TickForward AIFIsFarFromOriginalPosition;
	TickForward ATFIsFarFromOriginalPosition;
	ResetForward ARFIsFarFromOriginalPosition;
	
	TickForward AIFIsSelfAttackAvailable;
	TickForward ATFIsSelfAttackAvailable;
	ResetForward ARFIsSelfAttackAvailable;
	
	TickForward AIFIsSomeOneHittedMe;
	TickForward ATFIsSomeOneHittedMe;
	ResetForward ARFIsSomeOneHittedMe;
	
	TickForward AIFIsTargetAlive;
	TickForward ATFIsTargetAlive;
	ResetForward ARFIsTargetAlive;
	
	TickForward AIFIsTargetOnAttackRange;
	TickForward ATFIsTargetOnAttackRange;
	ResetForward ARFIsTargetOnAttackRange;
	
	TickForward AIFMonsterRecoverTenPercentOfHPPerSecond;
	TickForward ATFMonsterRecoverTenPercentOfHPPerSecond;
	ResetForward ARFMonsterRecoverTenPercentOfHPPerSecond;
	
	TickForward AIFMoveToDestination;
	TickForward ATFMoveToDestination;
	ResetForward ARFMoveToDestination;
	
	TickForward AIFNew_action;
	TickForward ATFNew_action;
	ResetForward ARFNew_action;
	
	TickForward AIFNormalAttack;
	TickForward ATFNormalAttack;
	ResetForward ARFNormalAttack;
	
	TickForward AIFPlayAnim;
	TickForward ATFPlayAnim;
	ResetForward ARFPlayAnim;
	
	TickForward AIFSetDestinationAsRetreat;
	TickForward ATFSetDestinationAsRetreat;
	ResetForward ARFSetDestinationAsRetreat;
	
	TickForward AIFSetSomeOneAsTarget;
	TickForward ATFSetSomeOneAsTarget;
	ResetForward ARFSetSomeOneAsTarget;
	
	TickForward AIFSetTrueWhenFarFromOriginalPosition;
	TickForward ATFSetTrueWhenFarFromOriginalPosition;
	ResetForward ARFSetTrueWhenFarFromOriginalPosition;
	
	TickForward AIFSetTrueWhenSelfAttackAvailable;
	TickForward ATFSetTrueWhenSelfAttackAvailable;
	ResetForward ARFSetTrueWhenSelfAttackAvailable;
	
	TickForward AIFSetTrueWhenSelfAttackNotAvailable;
	TickForward ATFSetTrueWhenSelfAttackNotAvailable;
	ResetForward ARFSetTrueWhenSelfAttackNotAvailable;
	
	TickForward AIFSetTrueWhenSomeOneHitMe;
	TickForward ATFSetTrueWhenSomeOneHitMe;
	ResetForward ARFSetTrueWhenSomeOneHitMe;
	
	TickForward AIFSetTrueWhenTargetIsDead;
	TickForward ATFSetTrueWhenTargetIsDead;
	ResetForward ARFSetTrueWhenTargetIsDead;
	
	TickForward AIFSetTrueWhenTargetOnAttackRange;
	TickForward ATFSetTrueWhenTargetOnAttackRange;
	ResetForward ARFSetTrueWhenTargetOnAttackRange;
	
	TickForward AIFStartLoop;
	TickForward ATFStartLoop;
	ResetForward ARFStartLoop;
	
	TickForward AIFWaitOneSecond;
	TickForward ATFWaitOneSecond;
	ResetForward ARFWaitOneSecond;
	
	/// <summary>
	/// The decorator uses the same three slots, with a D prefix instead of A. It is dispatched
	/// through the same TickAgent and ResetAgent paths as the actions.
	/// </summary>
	TickForward DIFWhileLoop;
	TickForward DTFWhileLoop;
	ResetForward DRFWhileLoop;
	
	/// <summary>
	/// rstN is set each time node N is ticked and cleared by ResetN. A reset therefore only reaches
	/// nodes that have run since their last reset, and a parent can safely call Reset on every
	/// child.
	/// </summary>
	bool rst0;
	
	bool rst1;
	
	bool rst2;
	
	bool rst3;
	
	/// <summary>
	/// compN_k records that child k of parallel node N has already finished with Success. That
	/// child is skipped on later ticks until ResetN clears the flag.
	/// </summary>
	bool comp4_0;
	bool comp4_1;
	bool rst4;
	
	bool rst5;
	
	/// <summary>
	/// idxN is the position of the child that sequence or selector node N is currently running. It
	/// survives between ticks, so a child that returned Running is resumed directly next time.
	/// </summary>
	int idx6;
	bool rst6;
	
	bool rst7;
	
	bool rst8;
	
	bool rst9;
	
	int idx10;
	bool rst10;
	
	bool rst11;
	
	bool comp12_0;
	bool comp12_1;
	bool rst12;
	
	int idx13;
	bool rst13;
	
	bool rst14;
	
	bool rst15;
	
	bool rst16;
	
	bool rst17;
	
	bool rst18;
	
	bool comp19_0;
	bool comp19_1;
	bool comp19_2;
	bool rst19;
	
	bool rst20;
	
	int idx21;
	bool rst21;
	
	bool rst22;
	
	bool rst23;
	
	int idx24;
	bool rst24;
	
	bool rst25;
	
	bool rst26;
	
	bool comp27_0;
	bool comp27_1;
	bool comp27_2;
	bool rst27;
	
	int idx28;
	bool rst28;
	
	bool rst29;
	
	int idx30;
	bool rst30;
	
	int idx31;
	bool rst31;
	
	bool rst32;
	
	bool comp33_0;
	bool comp33_1;
	bool rst33;
	
	bool rst34;
	
	bool rst35;
	
	/// <summary>
	/// Puts the tree in its idle state before passing the agent to Init. There is no active
	/// component, and the last-ticked action and decorator are UNKNOWN. When reflectAgent is true,
	/// the agent is then passed to ReflectForwards as the target for binding forward delegates.
	/// </summary>
	internal BTUnitAIT7(IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Core.Init();
		ActiveCollection = collection;
		ActiveContext = 16;
		LastTickedAction = ActionID.UNKNOWN;
		LastTicked = ActionID.UNKNOWN;
		ActiveID = ActionID.UNKNOWN;
		LastTickedDecorator = DecoratorID.UNKNOWN;
		ActiveComponent = -1;
		TickInit = false;
		TickActive = false;
		Init(agent);
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// Same as the three-argument constructor, with reflection turned on.
	/// </summary>
	internal BTUnitAIT7(IAgent agent, Behave.Runtime.ICollection collection): this(agent, collection, true)
	{
	}
	
	/// <summary>
	/// initN is true when leaf N's next tick starts a fresh run, which makes TickAgent call the
	/// action's init forward first. It becomes false only while the action keeps returning Running.
	/// </summary>
	bool init0 = true;
	
	bool init1 = true;
	
	bool init2 = true;
	
	bool init3 = true;
	
	bool init5 = true;
	
	bool init7 = true;
	
	bool init8 = true;
	
	bool init9 = true;
	
	bool init11 = true;
	
	bool init14 = true;
	
	bool init15 = true;
	
	/// <summary>
	/// Subtree ticked by node 16. It is created through its parameterless constructor as soon as
	/// this instance is created, and it lives as long as this tree.
	/// </summary>
	BTUnitAIT0 ref16 = new BTUnitAIT0();
	
	bool init17 = true;
	
	bool init18 = true;
	
	bool init20 = true;
	
	bool init22 = true;
	
	bool init23 = true;
	
	bool init25 = true;
	
	bool init26 = true;
	
	bool init29 = true;
	
	bool init32 = true;
	
	bool init34 = true;
	
	bool init35 = true;
	
	/// <summary>
	/// Runs only Core.Init. No agent is passed to Init and no forwards are reflected. Actions
	/// reached through this instance are still dispatched through the sender tree's TickAgent.
	/// </summary>
	internal BTUnitAIT7()
	{
		Core.Init();
	}
	
	public override Type LibraryActions
	{
		get
		{
			return typeof(BLUnitAI.ActionType);
		}
	}
	
	public override float Frequency
	{
		get
		{
			return 1f;
		}
	}
	
	/// <summary>
	/// The same string is returned by ToString.
	/// </summary>
	public override string Name
	{
		get
		{
			return "AICollection/Monster";
		}
	}
	
	public override string ToString()
	{
		return Name;
	}
	
	public override int DataSize
	{
		get
		{
			return 593;
		}
	}
	
	/// <summary>
	/// Records the node being entered. Id 16, the subtree node, also exposes ref16 as
	/// ActiveReferenceTree; every other id clears it. So ActiveReferenceTree points at the subtree
	/// only from the moment Tick16 starts until the next node is entered.
	/// </summary>
	void SetActiveComponent(int id)
	{
		ActiveComponent = id;
		switch(id)
		{
			case 16:
				ActiveReferenceTree = ref16;
				break;
			default:
				ActiveReferenceTree = null;
				break;
		}
	}
	
	/// <summary>
	/// Entry point for one update. TickActive brackets the call to Tick28, so a Reset that arrives
	/// while the nodes are being walked is only recorded. The agent and data are visible to the
	/// nodes through ActiveAgent and ActiveData only for the length of this call. The result is the
	/// root selector's result, for example Running while a branch is still in progress.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		TickActive = true;
		ActiveAgent = agent;
		ActiveData = data;
		// Resources.Time is sampled once per Tick, before any node runs.
		LastTickTime = Resources.Time;
		BehaveResult result = Tick28(sender);
		ActiveData = null;
		ActiveAgent = null;
		TickActive = false;
		// Performs the Reset that was requested during the tick, now that TickActive is false. It
		// uses the same agent, sender and data that were passed in.
		if(ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}
	
	/// <summary>
	/// Clears all node progress from the root down. If it is called during Tick, it only sets
	/// ResetRequest and returns, so node fields are not cleared under the running Tick28; Tick
	/// performs the reset once the walk has ended.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if(TickActive)
		{
			ResetRequest = true;
			return;
		}
		ResetRequest = false;
		ActiveAgent = agent;
		ActiveData = data;
		Reset28(sender);
		ActiveData = null;
		ActiveAgent = null;
		// After Reset28, the last-ticked markers go back to UNKNOWN and ActiveContext goes back to
		// the value the constructor sets. LastTicked and ActiveID are not touched here.
		LastTickedAction = ActionID.UNKNOWN;
		LastTickedDecorator = DecoratorID.UNKNOWN;
		ActiveContext = 16;
	}
	
	/// <summary>
	/// Dispatches one action or decorator ID. On a fresh run the init forward runs first, and a
	/// Failure from it ends the dispatch with Failure. Otherwise the tick forward, or
	/// sender.ActiveAgent.Tick when none is set, supplies the result. The ID, string and float
	/// parameters are visible in ActiveID and the Active parameters during the call.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Starts as Success, so a null init forward does not block the tick step that follows.
		BehaveResult returnValue = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case ActionID.IS_SELF_ATTACK_AVAILABLE:
				// The same steps repeat for every case below. The init forward runs only when init
				// is true, and its Failure skips the tick forward. Any other init result is
				// overwritten by the tick step.
				if(init)
				{
					if(AIFIsSelfAttackAvailable != null)
					{
						returnValue = AIFIsSelfAttackAvailable(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFIsSelfAttackAvailable != null)
				{
					returnValue = ATFIsSelfAttackAvailable(sender);
				}
				else
				{
					// The fallback goes through sender.ActiveAgent, the agent the sender tree set
					// in its own Tick, not through a parameter of this method.
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.IS_SOME_ONE_HITTED_ME:
				if(init)
				{
					if(AIFIsSomeOneHittedMe != null)
					{
						returnValue = AIFIsSomeOneHittedMe(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFIsSomeOneHittedMe != null)
				{
					returnValue = ATFIsSomeOneHittedMe(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.IS_TARGET_ALIVE:
				if(init)
				{
					if(AIFIsTargetAlive != null)
					{
						returnValue = AIFIsTargetAlive(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFIsTargetAlive != null)
				{
					returnValue = ATFIsTargetAlive(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.IS_TARGET_ON_ATTACK_RANGE:
				if(init)
				{
					if(AIFIsTargetOnAttackRange != null)
					{
						returnValue = AIFIsTargetOnAttackRange(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFIsTargetOnAttackRange != null)
				{
					returnValue = ATFIsTargetOnAttackRange(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND:
				if(init)
				{
					if(AIFMonsterRecoverTenPercentOfHPPerSecond != null)
					{
						returnValue = AIFMonsterRecoverTenPercentOfHPPerSecond(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFMonsterRecoverTenPercentOfHPPerSecond != null)
				{
					returnValue = ATFMonsterRecoverTenPercentOfHPPerSecond(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.MOVE_TO_DESTINATION:
				if(init)
				{
					if(AIFMoveToDestination != null)
					{
						returnValue = AIFMoveToDestination(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFMoveToDestination != null)
				{
					returnValue = ATFMoveToDestination(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.NEW_ACTION:
				if(init)
				{
					if(AIFNew_action != null)
					{
						returnValue = AIFNew_action(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFNew_action != null)
				{
					returnValue = ATFNew_action(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.NORMAL_ATTACK:
				if(init)
				{
					if(AIFNormalAttack != null)
					{
						returnValue = AIFNormalAttack(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFNormalAttack != null)
				{
					returnValue = ATFNormalAttack(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.PLAY_ANIM:
				if(init)
				{
					if(AIFPlayAnim != null)
					{
						returnValue = AIFPlayAnim(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFPlayAnim != null)
				{
					returnValue = ATFPlayAnim(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE:
				if(init)
				{
					if(AIFSetTrueWhenSelfAttackAvailable != null)
					{
						returnValue = AIFSetTrueWhenSelfAttackAvailable(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetTrueWhenSelfAttackAvailable != null)
				{
					returnValue = ATFSetTrueWhenSelfAttackAvailable(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE:
				if(init)
				{
					if(AIFSetTrueWhenSelfAttackNotAvailable != null)
					{
						returnValue = AIFSetTrueWhenSelfAttackNotAvailable(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetTrueWhenSelfAttackNotAvailable != null)
				{
					returnValue = ATFSetTrueWhenSelfAttackNotAvailable(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME:
				if(init)
				{
					if(AIFSetTrueWhenSomeOneHitMe != null)
					{
						returnValue = AIFSetTrueWhenSomeOneHitMe(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetTrueWhenSomeOneHitMe != null)
				{
					returnValue = ATFSetTrueWhenSomeOneHitMe(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_IS_DEAD:
				if(init)
				{
					if(AIFSetTrueWhenTargetIsDead != null)
					{
						returnValue = AIFSetTrueWhenTargetIsDead(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetTrueWhenTargetIsDead != null)
				{
					returnValue = ATFSetTrueWhenTargetIsDead(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE:
				if(init)
				{
					if(AIFSetTrueWhenTargetOnAttackRange != null)
					{
						returnValue = AIFSetTrueWhenTargetOnAttackRange(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetTrueWhenTargetOnAttackRange != null)
				{
					returnValue = ATFSetTrueWhenTargetOnAttackRange(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.START_LOOP:
				if(init)
				{
					if(AIFStartLoop != null)
					{
						returnValue = AIFStartLoop(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFStartLoop != null)
				{
					returnValue = ATFStartLoop(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.ALWAYS_RUNNING:
				if(init)
				{
					if(AIFAlwaysRunning != null)
					{
						returnValue = AIFAlwaysRunning(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFAlwaysRunning != null)
				{
					returnValue = ATFAlwaysRunning(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.BOOLEAN_FALSE:
				if(init)
				{
					if(AIFBooleanFalse != null)
					{
						returnValue = AIFBooleanFalse(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFBooleanFalse != null)
				{
					returnValue = ATFBooleanFalse(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.CHASE_TARGET:
				if(init)
				{
					if(AIFChaseTarget != null)
					{
						returnValue = AIFChaseTarget(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFChaseTarget != null)
				{
					returnValue = ATFChaseTarget(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.CLEAR_HITTED_INFO:
				if(init)
				{
					if(AIFClearHittedInfo != null)
					{
						returnValue = AIFClearHittedInfo(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFClearHittedInfo != null)
				{
					returnValue = ATFClearHittedInfo(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.END_LOOP:
				if(init)
				{
					if(AIFEndLoop != null)
					{
						returnValue = AIFEndLoop(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFEndLoop != null)
				{
					returnValue = ATFEndLoop(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.IS_FAR_FROM_ORIGINAL_POSITION:
				if(init)
				{
					if(AIFIsFarFromOriginalPosition != null)
					{
						returnValue = AIFIsFarFromOriginalPosition(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFIsFarFromOriginalPosition != null)
				{
					returnValue = ATFIsFarFromOriginalPosition(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_DESTINATION_AS_RETREAT:
				if(init)
				{
					if(AIFSetDestinationAsRetreat != null)
					{
						returnValue = AIFSetDestinationAsRetreat(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetDestinationAsRetreat != null)
				{
					returnValue = ATFSetDestinationAsRetreat(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_SOME_ONE_AS_TARGET:
				if(init)
				{
					if(AIFSetSomeOneAsTarget != null)
					{
						returnValue = AIFSetSomeOneAsTarget(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetSomeOneAsTarget != null)
				{
					returnValue = ATFSetSomeOneAsTarget(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION:
				if(init)
				{
					if(AIFSetTrueWhenFarFromOriginalPosition != null)
					{
						returnValue = AIFSetTrueWhenFarFromOriginalPosition(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFSetTrueWhenFarFromOriginalPosition != null)
				{
					returnValue = ATFSetTrueWhenFarFromOriginalPosition(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			case ActionID.WAIT_ONE_SECOND:
				if(init)
				{
					if(AIFWaitOneSecond != null)
					{
						returnValue = AIFWaitOneSecond(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(ATFWaitOneSecond != null)
				{
					returnValue = ATFWaitOneSecond(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			// The decorator is dispatched exactly like an action, using the D-prefixed slots.
			case DecoratorID.WHILE_LOOP:
				if(init)
				{
					if(DIFWhileLoop != null)
					{
						returnValue = DIFWhileLoop(sender);
					}
					if(returnValue == BehaveResult.Failure)
					{
						break;
					}
				}
				if(DTFWhileLoop != null)
				{
					returnValue = DTFWhileLoop(sender);
				}
				else
				{
					returnValue = sender.ActiveAgent.Tick(sender);
				}
				break;
			default:
				// An ID with no case here is logged and treated as Failure, for example UNKNOWN
				// (124).
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				returnValue = BehaveResult.Failure;
				break;
		}
		// Cleared after every dispatch, so between action calls ActiveID is -1, the string
		// parameter is empty and the float parameter is zero.
		ActiveID = -1;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
		return returnValue;
	}
	
	/// <summary>
	/// Mirrors TickAgent for resets. The reset forward for the ID runs if it is set, otherwise
	/// sender.ActiveAgent.Reset. There is no default case, so an unknown ID changes nothing beyond
	/// setting and then clearing ActiveID and the parameters.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch(id)
		{
			case ActionID.IS_SELF_ATTACK_AVAILABLE:
				if(ARFIsSelfAttackAvailable != null)
				{
					ARFIsSelfAttackAvailable(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.IS_SOME_ONE_HITTED_ME:
				if(ARFIsSomeOneHittedMe != null)
				{
					ARFIsSomeOneHittedMe(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.IS_TARGET_ALIVE:
				if(ARFIsTargetAlive != null)
				{
					ARFIsTargetAlive(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.IS_TARGET_ON_ATTACK_RANGE:
				if(ARFIsTargetOnAttackRange != null)
				{
					ARFIsTargetOnAttackRange(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND:
				if(ARFMonsterRecoverTenPercentOfHPPerSecond != null)
				{
					ARFMonsterRecoverTenPercentOfHPPerSecond(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.MOVE_TO_DESTINATION:
				if(ARFMoveToDestination != null)
				{
					ARFMoveToDestination(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.NEW_ACTION:
				if(ARFNew_action != null)
				{
					ARFNew_action(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.NORMAL_ATTACK:
				if(ARFNormalAttack != null)
				{
					ARFNormalAttack(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.PLAY_ANIM:
				if(ARFPlayAnim != null)
				{
					ARFPlayAnim(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE:
				if(ARFSetTrueWhenSelfAttackAvailable != null)
				{
					ARFSetTrueWhenSelfAttackAvailable(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE:
				if(ARFSetTrueWhenSelfAttackNotAvailable != null)
				{
					ARFSetTrueWhenSelfAttackNotAvailable(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME:
				if(ARFSetTrueWhenSomeOneHitMe != null)
				{
					ARFSetTrueWhenSomeOneHitMe(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_IS_DEAD:
				if(ARFSetTrueWhenTargetIsDead != null)
				{
					ARFSetTrueWhenTargetIsDead(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE:
				if(ARFSetTrueWhenTargetOnAttackRange != null)
				{
					ARFSetTrueWhenTargetOnAttackRange(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.START_LOOP:
				if(ARFStartLoop != null)
				{
					ARFStartLoop(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.ALWAYS_RUNNING:
				if(ARFAlwaysRunning != null)
				{
					ARFAlwaysRunning(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.BOOLEAN_FALSE:
				if(ARFBooleanFalse != null)
				{
					ARFBooleanFalse(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.CHASE_TARGET:
				if(ARFChaseTarget != null)
				{
					ARFChaseTarget(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.CLEAR_HITTED_INFO:
				if(ARFClearHittedInfo != null)
				{
					ARFClearHittedInfo(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.END_LOOP:
				if(ARFEndLoop != null)
				{
					ARFEndLoop(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.IS_FAR_FROM_ORIGINAL_POSITION:
				if(ARFIsFarFromOriginalPosition != null)
				{
					ARFIsFarFromOriginalPosition(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_DESTINATION_AS_RETREAT:
				if(ARFSetDestinationAsRetreat != null)
				{
					ARFSetDestinationAsRetreat(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_SOME_ONE_AS_TARGET:
				if(ARFSetSomeOneAsTarget != null)
				{
					ARFSetSomeOneAsTarget(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION:
				if(ARFSetTrueWhenFarFromOriginalPosition != null)
				{
					ARFSetTrueWhenFarFromOriginalPosition(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case ActionID.WAIT_ONE_SECOND:
				if(ARFWaitOneSecond != null)
				{
					ARFWaitOneSecond(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case DecoratorID.WHILE_LOOP:
				if(DRFWhileLoop != null)
				{
					DRFWhileLoop(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
		}
		// Cleared for the same reason as at the end of TickAgent, so the parameters set for this
		// reset do not remain visible afterwards.
		ActiveID = -1;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0.0f;
	}
	
	/// <summary>
	/// Stores the forward in the init slot for the ID and returns true. An ID with no slot returns
	/// false and changes nothing. Passing null empties the slot, after which TickAgent keeps its
	/// provisional Success and goes straight to the tick step.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch(id)
		{
			case ActionID.IS_SELF_ATTACK_AVAILABLE:
				AIFIsSelfAttackAvailable = forward;
				break;
			case ActionID.IS_SOME_ONE_HITTED_ME:
				AIFIsSomeOneHittedMe = forward;
				break;
			case ActionID.IS_TARGET_ALIVE:
				AIFIsTargetAlive = forward;
				break;
			case ActionID.IS_TARGET_ON_ATTACK_RANGE:
				AIFIsTargetOnAttackRange = forward;
				break;
			case ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND:
				AIFMonsterRecoverTenPercentOfHPPerSecond = forward;
				break;
			case ActionID.MOVE_TO_DESTINATION:
				AIFMoveToDestination = forward;
				break;
			case ActionID.NEW_ACTION:
				AIFNew_action = forward;
				break;
			case ActionID.NORMAL_ATTACK:
				AIFNormalAttack = forward;
				break;
			case ActionID.PLAY_ANIM:
				AIFPlayAnim = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE:
				AIFSetTrueWhenSelfAttackAvailable = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE:
				AIFSetTrueWhenSelfAttackNotAvailable = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME:
				AIFSetTrueWhenSomeOneHitMe = forward;
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_IS_DEAD:
				AIFSetTrueWhenTargetIsDead = forward;
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE:
				AIFSetTrueWhenTargetOnAttackRange = forward;
				break;
			case ActionID.START_LOOP:
				AIFStartLoop = forward;
				break;
			case ActionID.ALWAYS_RUNNING:
				AIFAlwaysRunning = forward;
				break;
			case ActionID.BOOLEAN_FALSE:
				AIFBooleanFalse = forward;
				break;
			case ActionID.CHASE_TARGET:
				AIFChaseTarget = forward;
				break;
			case ActionID.CLEAR_HITTED_INFO:
				AIFClearHittedInfo = forward;
				break;
			case ActionID.END_LOOP:
				AIFEndLoop = forward;
				break;
			case ActionID.IS_FAR_FROM_ORIGINAL_POSITION:
				AIFIsFarFromOriginalPosition = forward;
				break;
			case ActionID.SET_DESTINATION_AS_RETREAT:
				AIFSetDestinationAsRetreat = forward;
				break;
			case ActionID.SET_SOME_ONE_AS_TARGET:
				AIFSetSomeOneAsTarget = forward;
				break;
			case ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION:
				AIFSetTrueWhenFarFromOriginalPosition = forward;
				break;
			case ActionID.WAIT_ONE_SECOND:
				AIFWaitOneSecond = forward;
				break;
			case DecoratorID.WHILE_LOOP:
				DIFWhileLoop = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Stores the forward in the per-tick slot for the ID and returns true, or returns false for an
	/// ID with no slot. Passing null makes TickAgent fall back to sender.ActiveAgent.Tick for that
	/// ID.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch(id)
		{
			case ActionID.IS_SELF_ATTACK_AVAILABLE:
				ATFIsSelfAttackAvailable = forward;
				break;
			case ActionID.IS_SOME_ONE_HITTED_ME:
				ATFIsSomeOneHittedMe = forward;
				break;
			case ActionID.IS_TARGET_ALIVE:
				ATFIsTargetAlive = forward;
				break;
			case ActionID.IS_TARGET_ON_ATTACK_RANGE:
				ATFIsTargetOnAttackRange = forward;
				break;
			case ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND:
				ATFMonsterRecoverTenPercentOfHPPerSecond = forward;
				break;
			case ActionID.MOVE_TO_DESTINATION:
				ATFMoveToDestination = forward;
				break;
			case ActionID.NEW_ACTION:
				ATFNew_action = forward;
				break;
			case ActionID.NORMAL_ATTACK:
				ATFNormalAttack = forward;
				break;
			case ActionID.PLAY_ANIM:
				ATFPlayAnim = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE:
				ATFSetTrueWhenSelfAttackAvailable = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE:
				ATFSetTrueWhenSelfAttackNotAvailable = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME:
				ATFSetTrueWhenSomeOneHitMe = forward;
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_IS_DEAD:
				ATFSetTrueWhenTargetIsDead = forward;
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE:
				ATFSetTrueWhenTargetOnAttackRange = forward;
				break;
			case ActionID.START_LOOP:
				ATFStartLoop = forward;
				break;
			case ActionID.ALWAYS_RUNNING:
				ATFAlwaysRunning = forward;
				break;
			case ActionID.BOOLEAN_FALSE:
				ATFBooleanFalse = forward;
				break;
			case ActionID.CHASE_TARGET:
				ATFChaseTarget = forward;
				break;
			case ActionID.CLEAR_HITTED_INFO:
				ATFClearHittedInfo = forward;
				break;
			case ActionID.END_LOOP:
				ATFEndLoop = forward;
				break;
			case ActionID.IS_FAR_FROM_ORIGINAL_POSITION:
				ATFIsFarFromOriginalPosition = forward;
				break;
			case ActionID.SET_DESTINATION_AS_RETREAT:
				ATFSetDestinationAsRetreat = forward;
				break;
			case ActionID.SET_SOME_ONE_AS_TARGET:
				ATFSetSomeOneAsTarget = forward;
				break;
			case ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION:
				ATFSetTrueWhenFarFromOriginalPosition = forward;
				break;
			case ActionID.WAIT_ONE_SECOND:
				ATFWaitOneSecond = forward;
				break;
			case DecoratorID.WHILE_LOOP:
				DTFWhileLoop = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Stores the forward in the reset slot for the ID and returns true, or returns false for an ID
	/// with no slot. Passing null makes ResetAgent fall back to sender.ActiveAgent.Reset for that
	/// ID.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch(id)
		{
			case ActionID.IS_SELF_ATTACK_AVAILABLE:
				ARFIsSelfAttackAvailable = forward;
				break;
			case ActionID.IS_SOME_ONE_HITTED_ME:
				ARFIsSomeOneHittedMe = forward;
				break;
			case ActionID.IS_TARGET_ALIVE:
				ARFIsTargetAlive = forward;
				break;
			case ActionID.IS_TARGET_ON_ATTACK_RANGE:
				ARFIsTargetOnAttackRange = forward;
				break;
			case ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND:
				ARFMonsterRecoverTenPercentOfHPPerSecond = forward;
				break;
			case ActionID.MOVE_TO_DESTINATION:
				ARFMoveToDestination = forward;
				break;
			case ActionID.NEW_ACTION:
				ARFNew_action = forward;
				break;
			case ActionID.NORMAL_ATTACK:
				ARFNormalAttack = forward;
				break;
			case ActionID.PLAY_ANIM:
				ARFPlayAnim = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE:
				ARFSetTrueWhenSelfAttackAvailable = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE:
				ARFSetTrueWhenSelfAttackNotAvailable = forward;
				break;
			case ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME:
				ARFSetTrueWhenSomeOneHitMe = forward;
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_IS_DEAD:
				ARFSetTrueWhenTargetIsDead = forward;
				break;
			case ActionID.SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE:
				ARFSetTrueWhenTargetOnAttackRange = forward;
				break;
			case ActionID.START_LOOP:
				ARFStartLoop = forward;
				break;
			case ActionID.ALWAYS_RUNNING:
				ARFAlwaysRunning = forward;
				break;
			case ActionID.BOOLEAN_FALSE:
				ARFBooleanFalse = forward;
				break;
			case ActionID.CHASE_TARGET:
				ARFChaseTarget = forward;
				break;
			case ActionID.CLEAR_HITTED_INFO:
				ARFClearHittedInfo = forward;
				break;
			case ActionID.END_LOOP:
				ARFEndLoop = forward;
				break;
			case ActionID.IS_FAR_FROM_ORIGINAL_POSITION:
				ARFIsFarFromOriginalPosition = forward;
				break;
			case ActionID.SET_DESTINATION_AS_RETREAT:
				ARFSetDestinationAsRetreat = forward;
				break;
			case ActionID.SET_SOME_ONE_AS_TARGET:
				ARFSetSomeOneAsTarget = forward;
				break;
			case ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION:
				ARFSetTrueWhenFarFromOriginalPosition = forward;
				break;
			case ActionID.WAIT_ONE_SECOND:
				ARFWaitOneSecond = forward;
				break;
			case DecoratorID.WHILE_LOOP:
				DRFWhileLoop = forward;
				break;
			default:
				return false;
		}
		return true;
	}
	
	/// <summary>
	/// Passes every delegate slot by ref to Resources.ClearDelegate together with target, so the
	/// helper can replace the field itself rather than a copy. This covers the init, tick and reset
	/// slots of every action and of the decorator.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate(ref AIFAlwaysRunning, target);
		Resources.ClearDelegate(ref ATFAlwaysRunning, target);
		Resources.ClearDelegate(ref ARFAlwaysRunning, target);
		Resources.ClearDelegate(ref AIFBooleanFalse, target);
		Resources.ClearDelegate(ref ATFBooleanFalse, target);
		Resources.ClearDelegate(ref ARFBooleanFalse, target);
		Resources.ClearDelegate(ref AIFChaseTarget, target);
		Resources.ClearDelegate(ref ATFChaseTarget, target);
		Resources.ClearDelegate(ref ARFChaseTarget, target);
		Resources.ClearDelegate(ref AIFClearHittedInfo, target);
		Resources.ClearDelegate(ref ATFClearHittedInfo, target);
		Resources.ClearDelegate(ref ARFClearHittedInfo, target);
		Resources.ClearDelegate(ref AIFEndLoop, target);
		Resources.ClearDelegate(ref ATFEndLoop, target);
		Resources.ClearDelegate(ref ARFEndLoop, target);
		Resources.ClearDelegate(ref AIFIsFarFromOriginalPosition, target);
		Resources.ClearDelegate(ref ATFIsFarFromOriginalPosition, target);
		Resources.ClearDelegate(ref ARFIsFarFromOriginalPosition, target);
		Resources.ClearDelegate(ref AIFIsSelfAttackAvailable, target);
		Resources.ClearDelegate(ref ATFIsSelfAttackAvailable, target);
		Resources.ClearDelegate(ref ARFIsSelfAttackAvailable, target);
		Resources.ClearDelegate(ref AIFIsSomeOneHittedMe, target);
		Resources.ClearDelegate(ref ATFIsSomeOneHittedMe, target);
		Resources.ClearDelegate(ref ARFIsSomeOneHittedMe, target);
		Resources.ClearDelegate(ref AIFIsTargetAlive, target);
		Resources.ClearDelegate(ref ATFIsTargetAlive, target);
		Resources.ClearDelegate(ref ARFIsTargetAlive, target);
		Resources.ClearDelegate(ref AIFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ATFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ARFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref AIFMonsterRecoverTenPercentOfHPPerSecond, target);
		Resources.ClearDelegate(ref ATFMonsterRecoverTenPercentOfHPPerSecond, target);
		Resources.ClearDelegate(ref ARFMonsterRecoverTenPercentOfHPPerSecond, target);
		Resources.ClearDelegate(ref AIFMoveToDestination, target);
		Resources.ClearDelegate(ref ATFMoveToDestination, target);
		Resources.ClearDelegate(ref ARFMoveToDestination, target);
		Resources.ClearDelegate(ref AIFNew_action, target);
		Resources.ClearDelegate(ref ATFNew_action, target);
		Resources.ClearDelegate(ref ARFNew_action, target);
		Resources.ClearDelegate(ref AIFNormalAttack, target);
		Resources.ClearDelegate(ref ATFNormalAttack, target);
		Resources.ClearDelegate(ref ARFNormalAttack, target);
		Resources.ClearDelegate(ref AIFPlayAnim, target);
		Resources.ClearDelegate(ref ATFPlayAnim, target);
		Resources.ClearDelegate(ref ARFPlayAnim, target);
		Resources.ClearDelegate(ref AIFSetDestinationAsRetreat, target);
		Resources.ClearDelegate(ref ATFSetDestinationAsRetreat, target);
		Resources.ClearDelegate(ref ARFSetDestinationAsRetreat, target);
		Resources.ClearDelegate(ref AIFSetSomeOneAsTarget, target);
		Resources.ClearDelegate(ref ATFSetSomeOneAsTarget, target);
		Resources.ClearDelegate(ref ARFSetSomeOneAsTarget, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenFarFromOriginalPosition, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenFarFromOriginalPosition, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenFarFromOriginalPosition, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenSelfAttackAvailable, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenSelfAttackAvailable, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenSelfAttackAvailable, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenSelfAttackNotAvailable, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenSelfAttackNotAvailable, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenSelfAttackNotAvailable, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenSomeOneHitMe, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenSomeOneHitMe, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenSomeOneHitMe, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref AIFStartLoop, target);
		Resources.ClearDelegate(ref ATFStartLoop, target);
		Resources.ClearDelegate(ref ARFStartLoop, target);
		Resources.ClearDelegate(ref AIFWaitOneSecond, target);
		Resources.ClearDelegate(ref ATFWaitOneSecond, target);
		Resources.ClearDelegate(ref ARFWaitOneSecond, target);
		Resources.ClearDelegate(ref DIFWhileLoop, target);
		Resources.ClearDelegate(ref DTFWhileLoop, target);
		Resources.ClearDelegate(ref DRFWhileLoop, target);
	}
	
	/// <summary>
	/// Does nothing for a null target. Otherwise, for each ID that has slots, it passes the ID and
	/// a name to the three-argument ReflectForwards. The name is the action name plus Action, or
	/// the decorator name plus Decorator.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target != null)
		{
			ReflectForwards(target, ActionID.ALWAYS_RUNNING, "AlwaysRunningAction");
			ReflectForwards(target, ActionID.BOOLEAN_FALSE, "BooleanFalseAction");
			ReflectForwards(target, ActionID.CHASE_TARGET, "ChaseTargetAction");
			ReflectForwards(target, ActionID.CLEAR_HITTED_INFO, "ClearHittedInfoAction");
			ReflectForwards(target, ActionID.END_LOOP, "EndLoopAction");
			ReflectForwards(target, ActionID.IS_FAR_FROM_ORIGINAL_POSITION, "IsFarFromOriginalPositionAction");
			ReflectForwards(target, ActionID.IS_SELF_ATTACK_AVAILABLE, "IsSelfAttackAvailableAction");
			ReflectForwards(target, ActionID.IS_SOME_ONE_HITTED_ME, "IsSomeOneHittedMeAction");
			ReflectForwards(target, ActionID.IS_TARGET_ALIVE, "IsTargetAliveAction");
			ReflectForwards(target, ActionID.IS_TARGET_ON_ATTACK_RANGE, "IsTargetOnAttackRangeAction");
			ReflectForwards(target, ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND, "MonsterRecoverTenPercentOfHPPerSecondAction");
			ReflectForwards(target, ActionID.MOVE_TO_DESTINATION, "MoveToDestinationAction");
			ReflectForwards(target, ActionID.NEW_ACTION, "New_actionAction");
			ReflectForwards(target, ActionID.NORMAL_ATTACK, "NormalAttackAction");
			ReflectForwards(target, ActionID.PLAY_ANIM, "PlayAnimAction");
			ReflectForwards(target, ActionID.SET_DESTINATION_AS_RETREAT, "SetDestinationAsRetreatAction");
			ReflectForwards(target, ActionID.SET_SOME_ONE_AS_TARGET, "SetSomeOneAsTargetAction");
			ReflectForwards(target, ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION, "SetTrueWhenFarFromOriginalPositionAction");
			ReflectForwards(target, ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE, "SetTrueWhenSelfAttackAvailableAction");
			ReflectForwards(target, ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE, "SetTrueWhenSelfAttackNotAvailableAction");
			ReflectForwards(target, ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME, "SetTrueWhenSomeOneHitMeAction");
			ReflectForwards(target, ActionID.SET_TRUE_WHEN_TARGET_IS_DEAD, "SetTrueWhenTargetIsDeadAction");
			ReflectForwards(target, ActionID.SET_TRUE_WHEN_TARGET_ON_ATTACK_RANGE, "SetTrueWhenTargetOnAttackRangeAction");
			ReflectForwards(target, ActionID.START_LOOP, "StartLoopAction");
			ReflectForwards(target, ActionID.WAIT_ONE_SECOND, "WaitOneSecondAction");
			ReflectForwards(target, DecoratorID.WHILE_LOOP, "WhileLoopDecorator");
		}
	}
	
	/// <summary>
	/// Leaf for IS_FAR_FROM_ORIGINAL_POSITION and the first child of sequence node 6. Success and
	/// Failure pass through unchanged and reset the leaf so its next tick starts a fresh run; any
	/// other result is reported as Running. A Failure here ends node 6, and the root then moves to
	/// node 13 in the same tick.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
		SetActiveComponent(0);
		// The sender's TickAgent does the dispatch, not necessarily this instance's, so the
		// forwards stored on the sender tree are the ones that run.
		var res = sender.TickAgent(ActionID.IS_FAR_FROM_ORIGINAL_POSITION,init0,sender,String.Empty, 0f);
		// LastTickedAction is written on the sender after the dispatch. It therefore names this
		// leaf's action even when that action returned Running.
		sender.LastTickedAction = ActionID.IS_FAR_FROM_ORIGINAL_POSITION;
		// For example, if the action returns Running, Running, Success over three ticks, the init
		// forward is called only on the first of them. Reset0 then sets init0 back to true for the
		// next run.
		init0 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset0(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset0(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Guarded by rst0, so the action's reset runs once per run and never for a leaf that has not
	/// been ticked since its last reset. Restoring init0 makes the next tick call the init forward
	/// again.
	/// </summary>
	void Reset0(Tree sender)
	{
		if(!rst0)
		{
			return;
		}
		init0 = true;
		sender.ResetAgent(ActionID.IS_FAR_FROM_ORIGINAL_POSITION, sender,String.Empty, 0f);
		rst0 = false;
	}
	
	/// <summary>
	/// Leaf for SET_DESTINATION_AS_RETREAT, the second child of node 6. It is reached only after
	/// node 0 has succeeded, and its result passes through unchanged.
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
		SetActiveComponent(1);
		var res = sender.TickAgent(ActionID.SET_DESTINATION_AS_RETREAT,init1,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_DESTINATION_AS_RETREAT;
		init1 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset1(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset1(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Restores init1 and resets the action, but only if node 1 ran since its last reset.
	/// </summary>
	void Reset1(Tree sender)
	{
		if(!rst1)
		{
			return;
		}
		init1 = true;
		sender.ResetAgent(ActionID.SET_DESTINATION_AS_RETREAT, sender,String.Empty, 0f);
		rst1 = false;
	}
	
	/// <summary>
	/// Inverted leaf for MOVE_TO_DESTINATION: the action's Success is reported as Failure, and its
	/// Failure as Success. Inside parallel node 4, a move that finishes with Success therefore
	/// counts as a failed child, and that ends node 4 with Success.
	/// </summary>
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
		SetActiveComponent(2);
		var res = sender.TickAgent(ActionID.MOVE_TO_DESTINATION,init2,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.MOVE_TO_DESTINATION;
		init2 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset2(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset2(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the move action and restores init2, but only if node 2 ran since its last reset.
	/// </summary>
	void Reset2(Tree sender)
	{
		if(!rst2)
		{
			return;
		}
		init2 = true;
		sender.ResetAgent(ActionID.MOVE_TO_DESTINATION, sender,String.Empty, 0f);
		rst2 = false;
	}
	
	/// <summary>
	/// Leaf for MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND and the second child of node 4. It is
	/// ticked in the same call as node 2 for as long as both are unfinished.
	/// </summary>
	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
		SetActiveComponent(3);
		var res = sender.TickAgent(ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND,init3,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND;
		init3 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset3(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset3(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the recover action and restores init3, but only if node 3 ran since its last reset.
	/// </summary>
	void Reset3(Tree sender)
	{
		if(!rst3)
		{
			return;
		}
		init3 = true;
		sender.ResetAgent(ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND, sender,String.Empty, 0f);
		rst3 = false;
	}
	
	/// <summary>
	/// Parallel node over nodes 2 and 3 with an inverted outcome. Any child Failure returns
	/// Success, both children succeeding returns Failure, and otherwise it returns Running.
	/// Example: move Running and recover Running gives Running. On the next tick move returns
	/// Success, so node 2 gives Failure; node 3 is still ticked; node 4 then resets both and
	/// returns Success, and node 6 moves on to node 5.
	/// </summary>
	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
		SetActiveComponent(4);
		bool failed = false;
		// A child that has already succeeded is skipped on later ticks, so only unfinished
		// children are ticked again.
		if(!comp4_0)
		{
			var res = Tick2(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp4_0 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		// Not skipped when node 2 failed in this same call: both children are ticked before the
		// outcome is decided.
		if(!comp4_1)
		{
			var res = Tick3(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp4_1 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		// Failure is checked before completion, so one failed child decides the result even when
		// the other has succeeded.
		if(failed)
		{
			Reset4(sender);
			return BehaveResult.Success;
		}
		// Both children succeed when the move action failed and the recover action succeeded. Node
		// 4 then returns Failure, which fails node 6.
		if(comp4_0 && comp4_1)
		{
			Reset4(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears both completion flags before resetting the children, so the next run ticks both
	/// again. Reset2 and Reset3 do nothing for a child that already reset itself when it finished.
	/// </summary>
	void Reset4(Tree sender)
	{
		if(!rst4)
		{
			return;
		}
		comp4_0 = false;
		comp4_1 = false;
		Reset2(sender);
		Reset3(sender);
		rst4 = false;
	}
	
	/// <summary>
	/// Leaf for CLEAR_HITTED_INFO and the last child of node 6. Its Success completes the sequence,
	/// so the root returns Success for this tick.
	/// </summary>
	BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
		SetActiveComponent(5);
		var res = sender.TickAgent(ActionID.CLEAR_HITTED_INFO,init5,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.CLEAR_HITTED_INFO;
		init5 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset5(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset5(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the clear action and restores init5, but only if node 5 ran since its last reset.
	/// </summary>
	void Reset5(Tree sender)
	{
		if(!rst5)
		{
			return;
		}
		init5 = true;
		sender.ResetAgent(ActionID.CLEAR_HITTED_INFO, sender,String.Empty, 0f);
		rst5 = false;
	}
	
	/// <summary>
	/// Sequence over nodes 0, 1, 4 and 5. A child's Success advances idx6 and re-enters Tick6
	/// straight away, so several children can finish in one call. Example: nodes 0 and 1 succeed
	/// and node 4 returns Running, so idx6 stays at 2 and Running is returned. The next tick
	/// resumes at node 4 without rerunning nodes 0 and 1. Any child Failure resets the whole
	/// sequence and fails it.
	/// </summary>
	BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult res = BehaveResult.Success;
		switch(idx6)
		{
			case 0:
			{
				res = Tick0(sender);
				break;
			}
			case 1:
			{
				res = Tick1(sender);
				break;
			}
			case 2:
			{
				res = Tick4(sender);
				break;
			}
			case 3:
			{
				res = Tick5(sender);
				break;
			}
			default:
			{
				Reset6(sender);
				return BehaveResult.Success;
			}
		}
		switch(res)
		{
			case BehaveResult.Success:
			{
				// When the fourth child succeeds, idx6 reaches 4; the sequence resets and reports
				// Success.
				if (++idx6 >= 4)
				{
					Reset6(sender);
					return BehaveResult.Success;
				}
				// Every case re-enters Tick6, which then starts the child at the new idx6 within
				// the same tick.
				switch(idx6 - 1)
				{
					case 0:
					{
						return Tick6(sender);
					}
					case 1:
					{
						return Tick6(sender);
					}
					case 2:
					{
						return Tick6(sender);
					}
					case 3:
					{
						return Tick6(sender);
					}
				}
				break;
			}
			case BehaveResult.Failure:
			{
				Reset6(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx6 back to 0 and resets every child. Each child's own rst flag keeps children that
	/// did not run from resetting their actions.
	/// </summary>
	void Reset6(Tree sender)
	{
		if(!rst6)
		{
			return;
		}
		idx6 = 0;
		Reset0(sender);
		Reset1(sender);
		Reset4(sender);
		Reset5(sender);
		rst6 = false;
	}
	
	/// <summary>
	/// Inverted leaf for IS_SELF_ATTACK_AVAILABLE. Action Success becomes Failure, which fails node
	/// 13 and sends the root on to node 21. Action Failure becomes Success and lets node 13
	/// continue to node 12.
	/// </summary>
	BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
		SetActiveComponent(7);
		var res = sender.TickAgent(ActionID.IS_SELF_ATTACK_AVAILABLE,init7,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.IS_SELF_ATTACK_AVAILABLE;
		init7 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset7(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset7(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the check action and restores init7, but only if node 7 ran since its last reset.
	/// </summary>
	void Reset7(Tree sender)
	{
		if(!rst7)
		{
			return;
		}
		init7 = true;
		sender.ResetAgent(ActionID.IS_SELF_ATTACK_AVAILABLE, sender,String.Empty, 0f);
		rst7 = false;
	}
	
	/// <summary>
	/// Leaf for PLAY_ANIM with "Stand" as its string parameter, which the action's forwards read as
	/// ActiveStringParameter. Its result passes through unchanged to node 10.
	/// </summary>
	BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
		SetActiveComponent(8);
		var res = sender.TickAgent(ActionID.PLAY_ANIM,init8,sender,"Stand", 0f);
		sender.LastTickedAction = ActionID.PLAY_ANIM;
		init8 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset8(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset8(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// The reset passes the same "Stand" parameter, so the reset forward sees the same string the
	/// tick did.
	/// </summary>
	void Reset8(Tree sender)
	{
		if(!rst8)
		{
			return;
		}
		init8 = true;
		sender.ResetAgent(ActionID.PLAY_ANIM, sender,"Stand", 0f);
		rst8 = false;
	}
	
	/// <summary>
	/// Leaf for ALWAYS_RUNNING, the second child of node 10. Whatever the action returns is passed
	/// on; while it reports Running, node 10 and the branch above it stay Running.
	/// </summary>
	BehaveResult Tick9(Tree sender)
	{
		rst9 = true;
		SetActiveComponent(9);
		var res = sender.TickAgent(ActionID.ALWAYS_RUNNING,init9,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.ALWAYS_RUNNING;
		init9 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset9(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset9(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init9, but only if node 9 ran since its last reset.
	/// </summary>
	void Reset9(Tree sender)
	{
		if(!rst9)
		{
			return;
		}
		init9 = true;
		sender.ResetAgent(ActionID.ALWAYS_RUNNING, sender,String.Empty, 0f);
		rst9 = false;
	}
	
	/// <summary>
	/// Sequence over nodes 8 and 9 with an inverted outcome: any child Failure gives Success, and
	/// both children succeeding give Failure. Example: PLAY_ANIM succeeds, so idx10 becomes 1 and
	/// Tick10 re-enters at node 9. While ALWAYS_RUNNING reports Running, node 10 stays Running,
	/// which keeps parallel node 12 waiting on it.
	/// </summary>
	BehaveResult Tick10(Tree sender)
	{
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult res = BehaveResult.Success;
		switch(idx10)
		{
			case 0:
			{
				res = Tick8(sender);
				break;
			}
			case 1:
			{
				res = Tick9(sender);
				break;
			}
			default:
			{
				Reset10(sender);
				return BehaveResult.Failure;
			}
		}
		switch(res)
		{
			case BehaveResult.Success:
			{
				// After both children succeed, idx10 reaches 2, the node resets and reports
				// Failure, the inverted result for a completed sequence.
				if (++idx10 >= 2)
				{
					Reset10(sender);
					return BehaveResult.Failure;
				}
				switch(idx10 - 1)
				{
					case 0:
					{
						return Tick10(sender);
					}
					case 1:
					{
						return Tick10(sender);
					}
				}
				break;
			}
			// A failed child makes the whole node succeed after resetting, the inverted result.
			case BehaveResult.Failure:
			{
				Reset10(sender);
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx10 back to 0 and resets both children; each child's rst flag limits the reset to
	/// children that ran.
	/// </summary>
	void Reset10(Tree sender)
	{
		if(!rst10)
		{
			return;
		}
		idx10 = 0;
		Reset8(sender);
		Reset9(sender);
		rst10 = false;
	}
	
	/// <summary>
	/// Inverted leaf for SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE. Action Success becomes Failure, which
	/// makes node 12 fail and, through node 13, sends the root on to node 21.
	/// </summary>
	BehaveResult Tick11(Tree sender)
	{
		rst11 = true;
		SetActiveComponent(11);
		var res = sender.TickAgent(ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE,init11,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE;
		init11 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset11(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset11(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init11, but only if node 11 ran since its last reset.
	/// </summary>
	void Reset11(Tree sender)
	{
		if(!rst11)
		{
			return;
		}
		init11 = true;
		sender.ResetAgent(ActionID.SET_TRUE_WHEN_SELF_ATTACK_AVAILABLE, sender,String.Empty, 0f);
		rst11 = false;
	}
	
	/// <summary>
	/// Parallel node over nodes 10 and 11 with a direct outcome: any Failure fails, both succeeding
	/// succeeds. Example: node 10 Running and node 11's action Running give Running. When node 11's
	/// action returns Success, node 11 reports Failure, so node 12 resets node 10, which resets its
	/// animation and always-running actions, and then fails.
	/// </summary>
	BehaveResult Tick12(Tree sender)
	{
		rst12 = true;
		SetActiveComponent(12);
		bool failed = false;
		if(!comp12_0)
		{
			var res = Tick10(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp12_0 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		// Node 11 is ticked in the same call as node 10; once it has reported Success it is not
		// ticked again until Reset12.
		if(!comp12_1)
		{
			var res = Tick11(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp12_1 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(failed)
		{
			Reset12(sender);
			return BehaveResult.Failure;
		}
		if(comp12_0 && comp12_1)
		{
			Reset12(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears both completion flags and then resets both children, including the nested sequence
	/// state of node 10.
	/// </summary>
	void Reset12(Tree sender)
	{
		if(!rst12)
		{
			return;
		}
		comp12_0 = false;
		comp12_1 = false;
		Reset10(sender);
		Reset11(sender);
		rst12 = false;
	}
	
	/// <summary>
	/// Sequence over nodes 7 and 12. Node 12 is reached only when node 7 succeeds, that is, when
	/// IS_SELF_ATTACK_AVAILABLE fails. Any Failure ends node 13, and the root then tries node 21 in
	/// the same tick.
	/// </summary>
	BehaveResult Tick13(Tree sender)
	{
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult res = BehaveResult.Success;
		switch(idx13)
		{
			case 0:
			{
				res = Tick7(sender);
				break;
			}
			case 1:
			{
				res = Tick12(sender);
				break;
			}
			default:
			{
				Reset13(sender);
				return BehaveResult.Success;
			}
		}
		switch(res)
		{
			case BehaveResult.Success:
			{
				// Both children succeeded: idx13 reaches 2, the node resets and reports Success,
				// which ends the root tick with Success.
				if (++idx13 >= 2)
				{
					Reset13(sender);
					return BehaveResult.Success;
				}
				switch(idx13 - 1)
				{
					case 0:
					{
						return Tick13(sender);
					}
					case 1:
					{
						return Tick13(sender);
					}
				}
				break;
			}
			case BehaveResult.Failure:
			{
				Reset13(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx13 back to 0 and resets both children, limited as always by their rst flags.
	/// </summary>
	void Reset13(Tree sender)
	{
		if(!rst13)
		{
			return;
		}
		idx13 = 0;
		Reset7(sender);
		Reset12(sender);
		rst13 = false;
	}
	
	/// <summary>
	/// Leaf for IS_SOME_ONE_HITTED_ME, the first child of node 21. A Failure here ends node 21
	/// before any later child runs.
	/// </summary>
	BehaveResult Tick14(Tree sender)
	{
		rst14 = true;
		SetActiveComponent(14);
		var res = sender.TickAgent(ActionID.IS_SOME_ONE_HITTED_ME,init14,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.IS_SOME_ONE_HITTED_ME;
		init14 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset14(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset14(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the check action and restores init14, but only if node 14 ran since its last reset.
	/// </summary>
	void Reset14(Tree sender)
	{
		if(!rst14)
		{
			return;
		}
		init14 = true;
		sender.ResetAgent(ActionID.IS_SOME_ONE_HITTED_ME, sender,String.Empty, 0f);
		rst14 = false;
	}
	
	/// <summary>
	/// Leaf for SET_SOME_ONE_AS_TARGET, reached after node 14 succeeds. Its result passes through
	/// unchanged.
	/// </summary>
	BehaveResult Tick15(Tree sender)
	{
		rst15 = true;
		SetActiveComponent(15);
		var res = sender.TickAgent(ActionID.SET_SOME_ONE_AS_TARGET,init15,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_SOME_ONE_AS_TARGET;
		init15 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset15(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset15(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init15, but only if node 15 ran since its last reset.
	/// </summary>
	void Reset15(Tree sender)
	{
		if(!rst15)
		{
			return;
		}
		init15 = true;
		sender.ResetAgent(ActionID.SET_SOME_ONE_AS_TARGET, sender,String.Empty, 0f);
		rst15 = false;
	}
	
	/// <summary>
	/// Runs the ref16 subtree as one node and inverts its result: subtree Success becomes Failure,
	/// subtree Failure becomes Success, and anything else is Running. It passes the sender's
	/// current agent and data into the subtree and hands it sender as its sender.
	/// </summary>
	BehaveResult Tick16(Tree sender)
	{
		rst16 = true;
		SetActiveComponent(16);
		switch(ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData))
		{
			case BehaveResult.Success:
			{
				Reset16(sender);
				return BehaveResult.Failure;
			}
			case BehaveResult.Failure:
			{
				Reset16(sender);
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the subtree with the sender's current agent and data, but only if node 16 ticked it
	/// since the last reset.
	/// </summary>
	void Reset16(Tree sender)
	{
		if(!rst16)
		{
			return;
		}
		ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst16 = false;
	}
	
	/// <summary>
	/// Inverted leaf for SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION. Action Success becomes Failure,
	/// which is enough to end parallel node 19 with Success.
	/// </summary>
	BehaveResult Tick17(Tree sender)
	{
		rst17 = true;
		SetActiveComponent(17);
		var res = sender.TickAgent(ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION,init17,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION;
		init17 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset17(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset17(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init17, but only if node 17 ran since its last reset.
	/// </summary>
	void Reset17(Tree sender)
	{
		if(!rst17)
		{
			return;
		}
		init17 = true;
		sender.ResetAgent(ActionID.SET_TRUE_WHEN_FAR_FROM_ORIGINAL_POSITION, sender,String.Empty, 0f);
		rst17 = false;
	}
	
	/// <summary>
	/// Inverted leaf for SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE. Action Success becomes Failure,
	/// which is enough to end parallel node 19 with Success.
	/// </summary>
	BehaveResult Tick18(Tree sender)
	{
		rst18 = true;
		SetActiveComponent(18);
		var res = sender.TickAgent(ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE,init18,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE;
		init18 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset18(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset18(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init18, but only if node 18 ran since its last reset.
	/// </summary>
	void Reset18(Tree sender)
	{
		if(!rst18)
		{
			return;
		}
		init18 = true;
		sender.ResetAgent(ActionID.SET_TRUE_WHEN_SELF_ATTACK_NOT_AVAILABLE, sender,String.Empty, 0f);
		rst18 = false;
	}
	
	/// <summary>
	/// Parallel node over nodes 16, 17 and 18 with an inverted outcome; unfinished children are all
	/// ticked in each call. Because each child is itself inverted, node 19 succeeds as soon as the
	/// subtree or either action reports Success. It fails only when all three report Failure, and
	/// that failure fails node 21.
	/// </summary>
	BehaveResult Tick19(Tree sender)
	{
		rst19 = true;
		SetActiveComponent(19);
		bool failed = false;
		if(!comp19_0)
		{
			var res = Tick16(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp19_0 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(!comp19_1)
		{
			var res = Tick17(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp19_1 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(!comp19_2)
		{
			var res = Tick18(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp19_2 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		// Failure is checked first, so one child Failure ends the node with Success even if the
		// others already succeeded.
		if(failed)
		{
			Reset19(sender);
			return BehaveResult.Success;
		}
		if(comp19_0 && comp19_1 && comp19_2)
		{
			Reset19(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears all three completion flags, then resets the subtree node and both action leaves.
	/// </summary>
	void Reset19(Tree sender)
	{
		if(!rst19)
		{
			return;
		}
		comp19_0 = false;
		comp19_1 = false;
		comp19_2 = false;
		Reset16(sender);
		Reset17(sender);
		Reset18(sender);
		rst19 = false;
	}
	
	/// <summary>
	/// Leaf for CLEAR_HITTED_INFO, the fourth child of node 21. It runs the same action as node 5
	/// but keeps its own init20 and rst20 state.
	/// </summary>
	BehaveResult Tick20(Tree sender)
	{
		rst20 = true;
		SetActiveComponent(20);
		var res = sender.TickAgent(ActionID.CLEAR_HITTED_INFO,init20,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.CLEAR_HITTED_INFO;
		init20 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset20(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset20(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the clear action and restores init20, but only if node 20 ran since its last reset.
	/// </summary>
	void Reset20(Tree sender)
	{
		if(!rst20)
		{
			return;
		}
		init20 = true;
		sender.ResetAgent(ActionID.CLEAR_HITTED_INFO, sender,String.Empty, 0f);
		rst20 = false;
	}
	
	/// <summary>
	/// Sequence over nodes 14, 15, 19, 20 and 30, advanced exactly as node 6 is. Example: node 14
	/// and node 15 succeed and node 19 returns Running, so idx21 stays at 2 and Running is
	/// returned. The next tick resumes directly at node 19, without repeating the hit check.
	/// </summary>
	BehaveResult Tick21(Tree sender)
	{
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult res = BehaveResult.Success;
		switch(idx21)
		{
			case 0:
			{
				res = Tick14(sender);
				break;
			}
			case 1:
			{
				res = Tick15(sender);
				break;
			}
			case 2:
			{
				res = Tick19(sender);
				break;
			}
			case 3:
			{
				res = Tick20(sender);
				break;
			}
			case 4:
			{
				res = Tick30(sender);
				break;
			}
			default:
			{
				Reset21(sender);
				return BehaveResult.Success;
			}
		}
		switch(res)
		{
			case BehaveResult.Success:
			{
				// After the fifth child succeeds, idx21 reaches 5, the sequence resets and reports
				// Success to the root.
				if (++idx21 >= 5)
				{
					Reset21(sender);
					return BehaveResult.Success;
				}
				switch(idx21 - 1)
				{
					case 0:
					{
						return Tick21(sender);
					}
					case 1:
					{
						return Tick21(sender);
					}
					case 2:
					{
						return Tick21(sender);
					}
					case 3:
					{
						return Tick21(sender);
					}
					case 4:
					{
						return Tick21(sender);
					}
				}
				break;
			}
			case BehaveResult.Failure:
			{
				Reset21(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx21 back to 0 and resets all five children, including the nested selector node 30.
	/// </summary>
	void Reset21(Tree sender)
	{
		if(!rst21)
		{
			return;
		}
		idx21 = 0;
		Reset14(sender);
		Reset15(sender);
		Reset19(sender);
		Reset20(sender);
		Reset30(sender);
		rst21 = false;
	}
	
	/// <summary>
	/// Leaf for PLAY_ANIM with "Stand", the first child of node 24. It keeps its own state,
	/// separate from node 8.
	/// </summary>
	BehaveResult Tick22(Tree sender)
	{
		rst22 = true;
		SetActiveComponent(22);
		var res = sender.TickAgent(ActionID.PLAY_ANIM,init22,sender,"Stand", 0f);
		sender.LastTickedAction = ActionID.PLAY_ANIM;
		init22 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset22(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset22(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// The reset passes "Stand" again, so the reset forward sees the same string parameter as the
	/// tick.
	/// </summary>
	void Reset22(Tree sender)
	{
		if(!rst22)
		{
			return;
		}
		init22 = true;
		sender.ResetAgent(ActionID.PLAY_ANIM, sender,"Stand", 0f);
		rst22 = false;
	}
	
	/// <summary>
	/// Leaf for ALWAYS_RUNNING, the second child of node 24. It keeps node 24 and parallel node 27
	/// Running for as long as it runs.
	/// </summary>
	BehaveResult Tick23(Tree sender)
	{
		rst23 = true;
		SetActiveComponent(23);
		var res = sender.TickAgent(ActionID.ALWAYS_RUNNING,init23,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.ALWAYS_RUNNING;
		init23 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset23(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset23(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init23, but only if node 23 ran since its last reset.
	/// </summary>
	void Reset23(Tree sender)
	{
		if(!rst23)
		{
			return;
		}
		init23 = true;
		sender.ResetAgent(ActionID.ALWAYS_RUNNING, sender,String.Empty, 0f);
		rst23 = false;
	}
	
	/// <summary>
	/// Sequence over nodes 22 and 23 with an inverted outcome, built like node 10: any child
	/// Failure gives Success, and both children succeeding give Failure.
	/// </summary>
	BehaveResult Tick24(Tree sender)
	{
		rst24 = true;
		SetActiveComponent(24);
		BehaveResult res = BehaveResult.Success;
		switch(idx24)
		{
			case 0:
			{
				res = Tick22(sender);
				break;
			}
			case 1:
			{
				res = Tick23(sender);
				break;
			}
			default:
			{
				Reset24(sender);
				return BehaveResult.Failure;
			}
		}
		switch(res)
		{
			case BehaveResult.Success:
			{
				if (++idx24 >= 2)
				{
					Reset24(sender);
					return BehaveResult.Failure;
				}
				switch(idx24 - 1)
				{
					case 0:
					{
						return Tick24(sender);
					}
					case 1:
					{
						return Tick24(sender);
					}
				}
				break;
			}
			case BehaveResult.Failure:
			{
				Reset24(sender);
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx24 back to 0 and resets both leaves, limited by their rst flags.
	/// </summary>
	void Reset24(Tree sender)
	{
		if(!rst24)
		{
			return;
		}
		idx24 = 0;
		Reset22(sender);
		Reset23(sender);
		rst24 = false;
	}
	
	/// <summary>
	/// Inverted leaf for SET_TRUE_WHEN_SOME_ONE_HIT_ME. Action Success becomes Failure, which fails
	/// node 27 and, as that is the root's last branch, fails the root.
	/// </summary>
	BehaveResult Tick25(Tree sender)
	{
		rst25 = true;
		SetActiveComponent(25);
		var res = sender.TickAgent(ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME,init25,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME;
		init25 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset25(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset25(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init25, but only if node 25 ran since its last reset.
	/// </summary>
	void Reset25(Tree sender)
	{
		if(!rst25)
		{
			return;
		}
		init25 = true;
		sender.ResetAgent(ActionID.SET_TRUE_WHEN_SOME_ONE_HIT_ME, sender,String.Empty, 0f);
		rst25 = false;
	}
	
	/// <summary>
	/// Inverted leaf for MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND. Here action Success becomes
	/// Failure and fails node 27, unlike nodes 3 and 35, which pass the result through.
	/// </summary>
	BehaveResult Tick26(Tree sender)
	{
		rst26 = true;
		SetActiveComponent(26);
		var res = sender.TickAgent(ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND,init26,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND;
		init26 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset26(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset26(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the recover action and restores init26, but only if node 26 ran since its last reset.
	/// </summary>
	void Reset26(Tree sender)
	{
		if(!rst26)
		{
			return;
		}
		init26 = true;
		sender.ResetAgent(ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND, sender,String.Empty, 0f);
		rst26 = false;
	}
	
	/// <summary>
	/// Parallel node over nodes 24, 25 and 26 with a direct outcome: any Failure fails and resets
	/// all three, all three succeeding succeeds, otherwise Running. It is the root's last branch,
	/// so its Failure becomes the root's Failure.
	/// </summary>
	BehaveResult Tick27(Tree sender)
	{
		rst27 = true;
		SetActiveComponent(27);
		bool failed = false;
		if(!comp27_0)
		{
			var res = Tick24(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp27_0 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(!comp27_1)
		{
			var res = Tick25(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp27_1 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(!comp27_2)
		{
			var res = Tick26(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp27_2 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(failed)
		{
			Reset27(sender);
			return BehaveResult.Failure;
		}
		if(comp27_0 && comp27_1 && comp27_2)
		{
			Reset27(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears all three completion flags and resets the sequence node and both leaves.
	/// </summary>
	void Reset27(Tree sender)
	{
		if(!rst27)
		{
			return;
		}
		comp27_0 = false;
		comp27_1 = false;
		comp27_2 = false;
		Reset24(sender);
		Reset25(sender);
		Reset26(sender);
		rst27 = false;
	}
	
	/// <summary>
	/// Root selector over nodes 6, 13, 21 and 27. A branch's Failure advances idx28 and re-enters
	/// at once; the first Success resets the selector and returns Success. Running keeps idx28, so
	/// the next Tick resumes that branch without rechecking earlier ones. Example: node 6 fails,
	/// node 13 fails and node 21 returns Running, so idx28 is 2; on the next Tick node 6 is not
	/// consulted again.
	/// </summary>
	BehaveResult Tick28(Tree sender)
	{
		rst28 = true;
		SetActiveComponent(28);
		BehaveResult res = BehaveResult.Success;
		switch(idx28)
		{
			case 0:
			{
				res = Tick6(sender);
				break;
			}
			case 1:
			{
				res = Tick13(sender);
				break;
			}
			case 2:
			{
				res = Tick21(sender);
				break;
			}
			case 3:
			{
				res = Tick27(sender);
				break;
			}
			default:
			{
				Reset28(sender);
				return BehaveResult.Failure;
			}
		}
		switch(res)
		{
			case BehaveResult.Failure:
			{
				// After the fourth branch fails, idx28 reaches 4 and the selector resets and
				// reports Failure.
				if (++idx28 >= 4)
				{
					Reset28(sender);
					return BehaveResult.Failure;
				}
				switch(idx28 - 1)
				{
					case 0:
					{
						return Tick28(sender);
					}
					case 1:
					{
						return Tick28(sender);
					}
					case 2:
					{
						return Tick28(sender);
					}
					case 3:
					{
						return Tick28(sender);
					}
				}
				break;
			}
			// Any branch's Success ends the selector and resets it, so the next Tick starts again
			// from node 6.
			case BehaveResult.Success:
			{
				Reset28(sender);
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx28 back to 0 and resets all four branches; this is the whole-tree reset that Reset
	/// performs.
	/// </summary>
	void Reset28(Tree sender)
	{
		if(!rst28)
		{
			return;
		}
		idx28 = 0;
		Reset6(sender);
		Reset13(sender);
		Reset21(sender);
		Reset27(sender);
		rst28 = false;
	}
	
	/// <summary>
	/// Leaf for WAIT_ONE_SECOND, the first option of selector node 30. Its Success ends node 30,
	/// and with it node 21, successfully.
	/// </summary>
	BehaveResult Tick29(Tree sender)
	{
		rst29 = true;
		SetActiveComponent(29);
		var res = sender.TickAgent(ActionID.WAIT_ONE_SECOND,init29,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.WAIT_ONE_SECOND;
		init29 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset29(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset29(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the wait action and restores init29, but only if node 29 ran since its last reset.
	/// </summary>
	void Reset29(Tree sender)
	{
		if(!rst29)
		{
			return;
		}
		init29 = true;
		sender.ResetAgent(ActionID.WAIT_ONE_SECOND, sender,String.Empty, 0f);
		rst29 = false;
	}
	
	/// <summary>
	/// Selector over nodes 29 and 31. If the wait action fails, idx30 becomes 1 and node 31 starts
	/// in the same call. Success from either option succeeds, and Failure from both fails node 21.
	/// </summary>
	BehaveResult Tick30(Tree sender)
	{
		rst30 = true;
		SetActiveComponent(30);
		BehaveResult res = BehaveResult.Success;
		switch(idx30)
		{
			case 0:
			{
				res = Tick29(sender);
				break;
			}
			case 1:
			{
				res = Tick31(sender);
				break;
			}
			default:
			{
				Reset30(sender);
				return BehaveResult.Failure;
			}
		}
		switch(res)
		{
			case BehaveResult.Failure:
			{
				if (++idx30 >= 2)
				{
					Reset30(sender);
					return BehaveResult.Failure;
				}
				// Only case 0 is needed, because reaching idx30 2 has already returned above.
				switch(idx30 - 1)
				{
					case 0:
					{
						return Tick30(sender);
					}
				}
				break;
			}
			case BehaveResult.Success:
			{
				Reset30(sender);
				return BehaveResult.Success;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx30 back to 0 and resets both options, including the nested sequence node 31.
	/// </summary>
	void Reset30(Tree sender)
	{
		if(!rst30)
		{
			return;
		}
		idx30 = 0;
		Reset29(sender);
		Reset31(sender);
		rst30 = false;
	}
	
	/// <summary>
	/// Sequence over nodes 32 and 33: the retreat destination is set first, and then the inverted
	/// move-and-recover node 33 runs. Either child's Failure fails node 31 and, with it, selector
	/// node 30.
	/// </summary>
	BehaveResult Tick31(Tree sender)
	{
		rst31 = true;
		SetActiveComponent(31);
		BehaveResult res = BehaveResult.Success;
		switch(idx31)
		{
			case 0:
			{
				res = Tick32(sender);
				break;
			}
			case 1:
			{
				res = Tick33(sender);
				break;
			}
			default:
			{
				Reset31(sender);
				return BehaveResult.Success;
			}
		}
		switch(res)
		{
			case BehaveResult.Success:
			{
				if (++idx31 >= 2)
				{
					Reset31(sender);
					return BehaveResult.Success;
				}
				switch(idx31 - 1)
				{
					case 0:
					{
						return Tick31(sender);
					}
					case 1:
					{
						return Tick31(sender);
					}
				}
				break;
			}
			case BehaveResult.Failure:
			{
				Reset31(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Puts idx31 back to 0 and resets both children.
	/// </summary>
	void Reset31(Tree sender)
	{
		if(!rst31)
		{
			return;
		}
		idx31 = 0;
		Reset32(sender);
		Reset33(sender);
		rst31 = false;
	}
	
	/// <summary>
	/// Leaf for SET_DESTINATION_AS_RETREAT inside node 31. It runs the same action as node 1 but
	/// keeps its own init32 and rst32 state.
	/// </summary>
	BehaveResult Tick32(Tree sender)
	{
		rst32 = true;
		SetActiveComponent(32);
		var res = sender.TickAgent(ActionID.SET_DESTINATION_AS_RETREAT,init32,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.SET_DESTINATION_AS_RETREAT;
		init32 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset32(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset32(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the action and restores init32, but only if node 32 ran since its last reset.
	/// </summary>
	void Reset32(Tree sender)
	{
		if(!rst32)
		{
			return;
		}
		init32 = true;
		sender.ResetAgent(ActionID.SET_DESTINATION_AS_RETREAT, sender,String.Empty, 0f);
		rst32 = false;
	}
	
	/// <summary>
	/// Parallel node over nodes 34 and 35, with the same inverted outcome as node 4. A finished
	/// move, which node 34 reports as Failure, makes node 33 succeed. A failed move together with a
	/// succeeded recovery makes it fail.
	/// </summary>
	BehaveResult Tick33(Tree sender)
	{
		rst33 = true;
		SetActiveComponent(33);
		bool failed = false;
		if(!comp33_0)
		{
			var res = Tick34(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp33_0 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(!comp33_1)
		{
			var res = Tick35(sender);
			switch(res)
			{
				case BehaveResult.Success:
				{
					comp33_1 = true;
					break;
				}
				case BehaveResult.Failure:
				{
					failed = true;
					break;
				}
			}
		}
		if(failed)
		{
			Reset33(sender);
			return BehaveResult.Success;
		}
		if(comp33_0 && comp33_1)
		{
			Reset33(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Clears both completion flags, then resets the move and recover leaves.
	/// </summary>
	void Reset33(Tree sender)
	{
		if(!rst33)
		{
			return;
		}
		comp33_0 = false;
		comp33_1 = false;
		Reset34(sender);
		Reset35(sender);
		rst33 = false;
	}
	
	/// <summary>
	/// Inverted leaf for MOVE_TO_DESTINATION inside node 33. Action Success becomes Failure, which
	/// ends node 33 with Success.
	/// </summary>
	BehaveResult Tick34(Tree sender)
	{
		rst34 = true;
		SetActiveComponent(34);
		var res = sender.TickAgent(ActionID.MOVE_TO_DESTINATION,init34,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.MOVE_TO_DESTINATION;
		init34 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset34(sender);
				return BehaveResult.Success;
			}
			case BehaveResult.Success:
			{
				Reset34(sender);
				return BehaveResult.Failure;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the move action and restores init34, but only if node 34 ran since its last reset.
	/// </summary>
	void Reset34(Tree sender)
	{
		if(!rst34)
		{
			return;
		}
		init34 = true;
		sender.ResetAgent(ActionID.MOVE_TO_DESTINATION, sender,String.Empty, 0f);
		rst34 = false;
	}
	
	/// <summary>
	/// Leaf for MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND inside node 33. It is ticked in the
	/// same call as node 34 for as long as both are unfinished.
	/// </summary>
	BehaveResult Tick35(Tree sender)
	{
		rst35 = true;
		SetActiveComponent(35);
		var res = sender.TickAgent(ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND,init35,sender,String.Empty, 0f);
		sender.LastTickedAction = ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND;
		init35 = res != BehaveResult.Running;
		switch(res)
		{
			case BehaveResult.Failure:
			{
				Reset35(sender);
				return res;
			}
			case BehaveResult.Success:
			{
				Reset35(sender);
				return res;
			}
			default:
			{
				return BehaveResult.Running;
			}
		}
	}
	
	/// <summary>
	/// Resets the recover action and restores init35, but only if node 35 ran since its last reset.
	/// </summary>
	void Reset35(Tree sender)
	{
		if(!rst35)
		{
			return;
		}
		init35 = true;
		sender.ResetAgent(ActionID.MONSTER_RECOVER_TEN_PERCENT_OF_HP_PER_SECOND, sender,String.Empty, 0f);
		rst35 = false;
	}
	
}
