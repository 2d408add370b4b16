/*
 * Runs a fixed behaviour tree for one agent at a time: Tick stores the agent and data, ticks root
 * node 18 and clears them again. Each leaf reaches behaviour only through TickAgent and
 * ResetAgent, which look up a node id and call a delegate stored by SetInitForward, SetTickForward
 * or SetResetForward (or bound by ReflectForwards), falling back to the agent's own Tick or Reset.
 * Node 18 is a sequence of action 114 and node 17, a decorator around sequence 16. Sequence 16
 * runs selector 5 (action 59, else sequence 4 of actions 35 and 20) and then selector 15 (sequence
 * 8 of actions 61 and 72, else the parallel node 14). Progress survives between ticks in the idx,
 * init, comp and rst fields, and a Reset requested during a tick is deferred until that tick
 * returns.
 */
using Behave.Runtime;

public class BTUnitAIT0 : Tree {

	//Forwards Init/Tick/Reset

	TickForward AIFBooleanFalse;
	TickForward ATFBooleanFalse;
	ResetForward ARFBooleanFalse;
	TickForward AIFChaseTarget;
	TickForward ATFChaseTarget;
	ResetForward ARFChaseTarget;
	TickForward AIFEndLoop;
	TickForward ATFEndLoop;
	ResetForward ARFEndLoop;
	TickForward AIFIsTargetAlive;
	TickForward ATFIsTargetAlive;
	ResetForward ARFIsTargetAlive;
	TickForward AIFIsTargetOnAttackRange;
	TickForward ATFIsTargetOnAttackRange;
	ResetForward ARFIsTargetOnAttackRange;
	TickForward AIFNew_action;
	TickForward ATFNew_action;
	ResetForward ARFNew_action;
	TickForward AIFNormalAttack;
	TickForward ATFNormalAttack;
	ResetForward ARFNormalAttack;
	TickForward AIFSetTrueWhenTargetIsDead;
	TickForward ATFSetTrueWhenTargetIsDead;
	ResetForward ARFSetTrueWhenTargetIsDead;
	TickForward AIFSetTrueWhenTargetOnAttackRange;
	TickForward ATFSetTrueWhenTargetOnAttackRange;
	ResetForward ARFSetTrueWhenTargetOnAttackRange;
	TickForward AIFStartLoop;
	TickForward ATFStartLoop;
	ResetForward ARFStartLoop;
	TickForward DIFWhileLoop;
	TickForward DTFWhileLoop;
	ResetForward DRFWhileLoop;

	/// <summary>
	/// Per-node state kept between ticks: rstN is set whenever node N is ticked and cleared by
	/// ResetN, so a reset cascade skips nodes not touched since their last reset; idxN is the child
	/// index a sequence or selector resumes at; comp14_0 to comp14_2 mark which children of node 14
	/// have already succeeded.
	/// </summary>
	bool rst0;
	bool rst1;
	bool rst2;
	bool rst3;
	int idx4;
	bool rst4;
	int idx5;
	bool rst5;
	bool rst6;
	bool rst7;
	int idx8;
	bool rst8;
	bool rst9;
	bool rst10;
	bool rst11;
	bool rst12;
	int idx13;
	bool rst13;
	bool comp14_0;
	bool comp14_1;
	bool comp14_2;
	bool rst14;
	int idx15;
	bool rst15;
	int idx16;
	bool rst16;
	bool rst17;
	int idx18;
	bool rst18;

	/// <summary>
	/// Sets every initN flag so each leaf's first tick is an init tick, puts the collection,
	/// context and last-ticked ids in place with no component active, then hands the agent to Init;
	/// only when reflectAgent is true are forwards then bound from the agent by ReflectForwards.
	/// </summary>
	internal BTUnitAIT0(IAgent agent, ICollection collection, bool reflectAgent) {
		init0 = true;
		init1 = true;
		init2 = true;
		init3 = true;
		init6 = true;
		init7 = true;
		init9 = true;
		init10 = true;
		init11 = true;
		init12 = true;
		init17 = true;

		Core.Init();
		ActiveCollection = collection;
		// Reset restores these same context and last-ticked values, so a freshly built tree and a
		// reset tree start from the same state.
		ActiveContext = 16;
		LastTickedAction = ActiveID = LastTicked = 124;
		LastTickedDecorator = 130;
		ActiveComponent = -1;
		TickInit = TickActive = false;

		Init(agent);

		if (reflectAgent) 	ReflectForwards(agent);
	}
	/// <summary>
	/// Convenience constructor that always reflects forwards from the agent.
	/// </summary>
	internal BTUnitAIT0(IAgent agent, ICollection collection) : this(agent, collection, true) { }

	/// <summary>
	/// initN true means node N's next TickAgent call is an init tick; the leaf sets it false only
	/// while the agent answers Running, and ResetN sets it back to true.
	/// </summary>
	bool init0 = true;

	bool init1 = true;

	bool init2 = true;

	bool init3 = true;

	bool init6 = true;

	bool init7 = true;

	bool init9 = true;

	bool init10 = true;

	bool init11 = true;

	bool init12 = true;

	bool init17 = true;

	/// <summary>
	/// Builds a tree with only Core.Init run; none of the collection, context, agent or forward
	/// setup of the other constructors happens here.
	/// </summary>
	internal BTUnitAIT0() {
		Core.Init();
	}

	public override System.Type LibraryActions { get { return typeof(BLUnitAI.ActionType); } }

	public override float Frequency { get { return 1.0f; } }

	public override string Name { get { return "AICollection/ChaseAndAttack"; } }

	public override string ToString() { return Name; }

	public override int DataSize { get { return 381; } }

	/// <summary>
	/// Every TickN calls this first with its own number, so after a tick ActiveComponent holds the
	/// last node entered.
	/// </summary>
	void SetActiveComponent(int id) { ActiveComponent = id; ActiveReferenceTree = null; }

	/// <summary>
	/// Entry point for one tick: agent and data are visible to forwards only while Tick18 runs, and
	/// the root sequence's result is returned unchanged.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
		TickActive = true;
		//Init data.
		ActiveAgent = agent;
		ActiveData = data;

		// The time is stored before the tree runs, so it is already current while every node of
		// this pass executes.
		LastTickTime = Resources.Time;

		//Execute tick.
		BehaveResult result = Tick18(sender);

		//Reset data.
		ActiveData = null;
		ActiveAgent = null;

		// TickActive must be false before the pending reset runs, or Reset would only set
		// ResetRequest again and return.
		TickActive = false;

		//Process Reset
		if (ResetRequest) 	Reset(agent, sender, data);

		return result;
	}

	/// <summary>
	/// Resets the whole tree from node 18 down. A call made from inside a running tick only sets
	/// ResetRequest; Tick then carries it out after the root returns, so no node is reset halfway
	/// through its own tick.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		if (TickActive) {
			ResetRequest = true;
			return;
		}
		ResetRequest = false;

		//Init data.
		ActiveAgent = agent;
		ActiveData = data;

		Reset18(sender);

		//Reset data.
		ActiveData = null;
		ActiveAgent = null;

		LastTickedAction = 124;
		LastTickedDecorator = 130;
		ActiveContext = 16;
	}

	/// <summary>
	/// Runs one leaf or decorator by id. On an init tick the init delegate runs first, and a
	/// Failure from it ends the call with Failure without the tick step; otherwise the tick
	/// delegate, or the agent's Tick when none is set, gives the result. Example: id 24 with init
	/// true, an init delegate answering Success and no tick delegate returns whatever
	/// sender.ActiveAgent.Tick returns.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
		// Stays Success when no init delegate is set, so a missing init step never blocks the tick
		// step.
		BehaveResult stateResult = BehaveResult.Success;
		ActiveID = id;
		TickInit = init;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) {
			case 110: // SetTrueWhenTargetIsDeadAction
				if (init) {
					if (AIFSetTrueWhenTargetIsDead != null) {
						stateResult = AIFSetTrueWhenTargetIsDead(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFSetTrueWhenTargetIsDead != null) {
					stateResult = ATFSetTrueWhenTargetIsDead(sender);
				} else {
					// Fallback used for every id with no tick delegate; it reads the agent from
					// sender, which Tick fills only for the length of the tick.
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 111: // SetTrueWhenTargetOnAttackRangeAction
				if (init) {
					if (AIFSetTrueWhenTargetOnAttackRange != null) {
						stateResult = AIFSetTrueWhenTargetOnAttackRange(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFSetTrueWhenTargetOnAttackRange != null) {
					stateResult = ATFSetTrueWhenTargetOnAttackRange(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 114: // StartLoopAction
				if (init) {
					if (AIFStartLoop != null) {
						stateResult = AIFStartLoop(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFStartLoop != null) {
					stateResult = ATFStartLoop(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 59: // IsTargetAliveAction
				if (init) {
					if (AIFIsTargetAlive != null) {
						stateResult = AIFIsTargetAlive(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFIsTargetAlive != null) {
					stateResult = ATFIsTargetAlive(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 61: // IsTargetOnAttackRangeAction
				if (init) {
					if (AIFIsTargetOnAttackRange != null) {
						stateResult = AIFIsTargetOnAttackRange(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFIsTargetOnAttackRange != null) {
					stateResult = ATFIsTargetOnAttackRange(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 71: // New_actionAction
				if (init) {
					if (AIFNew_action != null) {
						stateResult = AIFNew_action(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFNew_action != null) {
					stateResult = ATFNew_action(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 72: // NormalAttackAction
				if (init) {
					if (AIFNormalAttack != null) {
						stateResult = AIFNormalAttack(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFNormalAttack != null) {
					stateResult = ATFNormalAttack(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 20: // BooleanFalseAction
				if (init) {
					if (AIFBooleanFalse != null) {
						stateResult = AIFBooleanFalse(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFBooleanFalse != null) {
					stateResult = ATFBooleanFalse(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 24: // ChaseTargetAction
				if (init) {
					if (AIFChaseTarget != null) {
						stateResult = AIFChaseTarget(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFChaseTarget != null) {
					stateResult = ATFChaseTarget(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 35: // EndLoopAction
				if (init) {
					if (AIFEndLoop != null) {
						stateResult = AIFEndLoop(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (ATFEndLoop != null) {
					stateResult = ATFEndLoop(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 129: // WhileLoopDecorator
				if (init) {
					if (DIFWhileLoop != null) {
						stateResult = DIFWhileLoop(sender);
					} 
					if (stateResult == BehaveResult.Failure) 	break;
				}
				if (DTFWhileLoop != null) {
					stateResult = DTFWhileLoop(sender);
				} else {
					stateResult = sender.ActiveAgent.Tick(sender);
				}
				break;
			default:
				// Any id not listed above logs an error and counts as Failure, which the calling
				// node handles like an ordinary failure and resets itself.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				stateResult = BehaveResult.Failure;
				break;
		}
		// The active id and parameters are cleared after each call so they do not carry over into
		// the next node's call.
		ActiveID = -1;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
		return stateResult;
	}

	/// <summary>
	/// Reset counterpart of TickAgent: calls the reset delegate for the id, or the agent's Reset
	/// when none is set; an unknown id falls through the switch and does nothing.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
		ActiveID = id;
		ActiveStringParameter = stringParameter;
		ActiveFloatParameter = floatParameter;
		switch (id) {
			case 110: // SetTrueWhenTargetIsDeadAction
				if (ARFSetTrueWhenTargetIsDead != null) {
					ARFSetTrueWhenTargetIsDead(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 111: // SetTrueWhenTargetOnAttackRangeAction
				if (ARFSetTrueWhenTargetOnAttackRange != null) {
					ARFSetTrueWhenTargetOnAttackRange(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 114: // StartLoopAction
				if (ARFStartLoop != null) {
					ARFStartLoop(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 59: // IsTargetAliveAction
				if (ARFIsTargetAlive != null) {
					ARFIsTargetAlive(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 61: // IsTargetOnAttackRangeAction
				if (ARFIsTargetOnAttackRange != null) {
					ARFIsTargetOnAttackRange(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 71: // New_actionAction
				if (ARFNew_action != null) {
					ARFNew_action(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 72: // NormalAttackAction
				if (ARFNormalAttack != null) {
					ARFNormalAttack(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 20: // BooleanFalseAction
				if (ARFBooleanFalse != null) {
					ARFBooleanFalse(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 24: // ChaseTargetAction
				if (ARFChaseTarget != null) {
					ARFChaseTarget(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 35: // EndLoopAction
				if (ARFEndLoop != null) {
					ARFEndLoop(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case 129: // WhileLoopDecorator
				if (DRFWhileLoop != null) {
					DRFWhileLoop(sender);
				} else {
					sender.ActiveAgent.Reset(sender);
				}
				break;
		}
		ActiveID = -1;
		ActiveStringParameter = string.Empty;
		ActiveFloatParameter = 0f;
	}

	/// <summary>
	/// Stores the init delegate for one of the 11 node ids, replacing any earlier one, and returns
	/// false without storing anything for other ids; SetTickForward and SetResetForward follow the
	/// same rule for their delegate kinds.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward) {
		switch (id) {
			case 110: // SetTrueWhenTargetIsDeadAction
				AIFSetTrueWhenTargetIsDead = forward; break;
			case 111: // SetTrueWhenTargetOnAttackRangeAction
				AIFSetTrueWhenTargetOnAttackRange = forward; break;
			case 114: // StartLoopAction
				AIFStartLoop = forward; break;
			case 59: // IsTargetAliveAction
				AIFIsTargetAlive = forward; break;
			case 61: // IsTargetOnAttackRangeAction
				AIFIsTargetOnAttackRange = forward; break;
			case 71: // New_actionAction
				AIFNew_action = forward; break;
			case 72: // NormalAttackAction
				AIFNormalAttack = forward; break;
			case 20: // BooleanFalseAction
				AIFBooleanFalse = forward; break;
			case 24: // ChaseTargetAction
				AIFChaseTarget = forward; break;
			case 35: // EndLoopAction
				AIFEndLoop = forward; break;
			case 129: // WhileLoopDecorator
				DIFWhileLoop = forward; break;
			default:	 return false;
		}
		return true;
	}

	public override bool SetTickForward(int id, TickForward forward) {
		switch (id) {
			case 110: // SetTrueWhenTargetIsDeadAction
				ATFSetTrueWhenTargetIsDead = forward; break;
			case 111: // SetTrueWhenTargetOnAttackRangeAction
				ATFSetTrueWhenTargetOnAttackRange = forward; break;
			case 114: // StartLoopAction
				ATFStartLoop = forward; break;
			case 59: // IsTargetAliveAction
				ATFIsTargetAlive = forward; break;
			case 61: // IsTargetOnAttackRangeAction
				ATFIsTargetOnAttackRange = forward; break;
			case 71: // New_actionAction
				ATFNew_action = forward; break;
			case 72: // NormalAttackAction
				ATFNormalAttack = forward; break;
			case 20: // BooleanFalseAction
				ATFBooleanFalse = forward; break;
			case 24: // ChaseTargetAction
				ATFChaseTarget = forward; break;
			case 35: // EndLoopAction
				ATFEndLoop = forward; break;
			case 129: // WhileLoopDecorator
				DTFWhileLoop = forward; break;
			default:	 return false;
		}
		return true;
	}

	public override bool SetResetForward(int id, ResetForward forward) {
		switch (id) {
			case 110: // SetTrueWhenTargetIsDeadAction
				ARFSetTrueWhenTargetIsDead = forward; break;
			case 111: // SetTrueWhenTargetOnAttackRangeAction
				ARFSetTrueWhenTargetOnAttackRange = forward; break;
			case 114: // StartLoopAction
				ARFStartLoop = forward; break;
			case 59: // IsTargetAliveAction
				ARFIsTargetAlive = forward; break;
			case 61: // IsTargetOnAttackRangeAction
				ARFIsTargetOnAttackRange = forward; break;
			case 71: // New_actionAction
				ARFNew_action = forward; break;
			case 72: // NormalAttackAction
				ARFNormalAttack = forward; break;
			case 20: // BooleanFalseAction
				ARFBooleanFalse = forward; break;
			case 24: // ChaseTargetAction
				ARFChaseTarget = forward; break;
			case 35: // EndLoopAction
				ARFEndLoop = forward; break;
			case 129: // WhileLoopDecorator
				DRFWhileLoop = forward; break;
			default:	 return false;
		}
		return true;
	}

	/// <summary>
	/// Passes each of the 33 forward fields by reference to Resources.ClearDelegate together with
	/// target, so all three delegate kinds of every node are handled for that target in one call.
	/// </summary>
	public override void ResetForwards(object target) {
		Resources.ClearDelegate(ref AIFBooleanFalse, target);
		Resources.ClearDelegate(ref ATFBooleanFalse, target);
		Resources.ClearDelegate(ref ARFBooleanFalse, target);
		Resources.ClearDelegate(ref AIFChaseTarget, target);
		Resources.ClearDelegate(ref ATFChaseTarget, target);
		Resources.ClearDelegate(ref ARFChaseTarget, target);
		Resources.ClearDelegate(ref AIFEndLoop, target);
		Resources.ClearDelegate(ref ATFEndLoop, target);
		Resources.ClearDelegate(ref ARFEndLoop, target);
		Resources.ClearDelegate(ref AIFIsTargetAlive, target);
		Resources.ClearDelegate(ref ATFIsTargetAlive, target);
		Resources.ClearDelegate(ref ARFIsTargetAlive, target);
		Resources.ClearDelegate(ref AIFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ATFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ARFIsTargetOnAttackRange, target);
		Resources.ClearDelegate(ref AIFNew_action, target);
		Resources.ClearDelegate(ref ATFNew_action, target);
		Resources.ClearDelegate(ref ARFNew_action, target);
		Resources.ClearDelegate(ref AIFNormalAttack, target);
		Resources.ClearDelegate(ref ATFNormalAttack, target);
		Resources.ClearDelegate(ref ARFNormalAttack, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenTargetIsDead, target);
		Resources.ClearDelegate(ref AIFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ATFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref ARFSetTrueWhenTargetOnAttackRange, target);
		Resources.ClearDelegate(ref AIFStartLoop, target);
		Resources.ClearDelegate(ref ATFStartLoop, target);
		Resources.ClearDelegate(ref ARFStartLoop, target);
		Resources.ClearDelegate(ref DIFWhileLoop, target);
		Resources.ClearDelegate(ref DTFWhileLoop, target);
		Resources.ClearDelegate(ref DRFWhileLoop, target);
	}

	/// <summary>
	/// Asks the base ReflectForwards overload to bind forwards on target for each node id under its
	/// action or decorator name; a null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
			ReflectForwards(target, 20, "BooleanFalseAction");
			ReflectForwards(target, 24, "ChaseTargetAction");
			ReflectForwards(target, 35, "EndLoopAction");
			ReflectForwards(target, 59, "IsTargetAliveAction");
			ReflectForwards(target, 61, "IsTargetOnAttackRangeAction");
			ReflectForwards(target, 71, "New_actionAction");
			ReflectForwards(target, 72, "NormalAttackAction");
			ReflectForwards(target, 110, "SetTrueWhenTargetIsDeadAction");
			ReflectForwards(target, 111, "SetTrueWhenTargetOnAttackRangeAction");
			ReflectForwards(target, 114, "StartLoopAction");
			ReflectForwards(target, 129, "WhileLoopDecorator");
		}
	}

	/// <summary>
	/// Leaf for action 114, first child of root sequence 18. Each leaf follows this pattern: mark
	/// rst, tick through sender with the current init flag, record the id as last ticked action,
	/// and on Success or Failure reset itself so the next visit starts with an init tick. Example:
	/// first call passes init true, agent answers Running, init0 becomes false; next call passes
	/// false, agent answers Success, Reset0 sets init0 true and calls ResetAgent(114).
	/// </summary>
	BehaveResult Tick0(Tree sender) {
		rst0 = true;
		SetActiveComponent(0);
		// Node 114, both uses of action 35 and decorator 129 pass 7992 as float parameter with an
		// empty string; ResetAgent receives the same values.
		BehaveResult state = sender.TickAgent(114, init0, sender, string.Empty, 7992f);
		sender.LastTickedAction = 114;
		init0 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset0(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Skips ResetAgent when the leaf has not been ticked since its last reset, so parents can
	/// reset all children freely; every ResetN uses this guard.
	/// </summary>
	void Reset0(Tree sender) {
		if (!rst0) 	return;
		init0 = true;
		sender.ResetAgent(114, sender, string.Empty, 7992f);
		rst0 = false;
	}

	/// <summary>
	/// Leaf for action 59, first choice of selector 5; its Success lets selector 5 succeed without
	/// running sequence 4.
	/// </summary>
	BehaveResult Tick1(Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult state = sender.TickAgent(59, init1, sender, string.Empty, 0f);
		sender.LastTickedAction = 59;
		init1 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset1(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset1(Tree sender) {
		if (!rst1) 	return;
		init1 = true;
		sender.ResetAgent(59, sender, string.Empty, 0f);
		rst1 = false;
	}

	/// <summary>
	/// Leaf for action 35 as first step of sequence 4; action 35 also appears as node 12, and each
	/// copy keeps its own init and rst flags.
	/// </summary>
	BehaveResult Tick2(Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult state = sender.TickAgent(35, init2, sender, string.Empty, 7992f);
		sender.LastTickedAction = 35;
		init2 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset2(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset2(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset2(Tree sender) {
		if (!rst2) 	return;
		init2 = true;
		sender.ResetAgent(35, sender, string.Empty, 7992f);
		rst2 = false;
	}

	/// <summary>
	/// Leaf for action 20, second step of sequence 4, reached only after node 2 has succeeded.
	/// </summary>
	BehaveResult Tick3(Tree sender) {
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult state = sender.TickAgent(20, init3, sender, string.Empty, 0f);
		sender.LastTickedAction = 20;
		init3 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset3(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset3(Tree sender) {
		if (!rst3) 	return;
		init3 = true;
		sender.ResetAgent(20, sender, string.Empty, 0f);
		rst3 = false;
	}

	/// <summary>
	/// Sequence over nodes 2 and 3 with idx4 as the child to resume at. On Success the index
	/// advances and the method calls itself so the next child runs in the same tick; Failure resets
	/// and fails, Running keeps idx4. Trace: idx4 0, node 2 Success, idx4 1, node 3 Success, idx4
	/// 2, Reset4 sets it back to 0 and Success is returned.
	/// </summary>
	BehaveResult Tick4(Tree sender) {
		rst4 = true;
		SetActiveComponent(4);
		switch (idx4) { //Sequence
			case 0:
				switch (Tick2(sender)) {
					case BehaveResult.Success:
						idx4++;
						if (idx4 >= 2) {
							Reset4(sender);
							return BehaveResult.Success;
						}
						return Tick4(sender);
					case BehaveResult.Failure: 	
						Reset4(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick3(sender)) {
					case BehaveResult.Success:
						idx4++;
						if (idx4 >= 2) {
							Reset4(sender);
							return BehaveResult.Success;
						}
						return Tick4(sender);
					case BehaveResult.Failure: 	
						Reset4(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			default:
				Reset4(sender);
				return BehaveResult.Success;
		}
	}

	/// <summary>
	/// Resets the index and both children; the children's own rst guards stop ResetAgent calls for
	/// any child never reached.
	/// </summary>
	void Reset4(Tree sender) {
		if (!rst4) 	return;
		idx4 = 0;
		Reset2(sender);
		Reset3(sender);
		rst4 = false;
	}

	/// <summary>
	/// Selector over node 1 and sequence 4: node 4 runs only after node 1 fails, the first Success
	/// ends it with Success, and Failure of both ends it with Failure. Trace: node 1 Failure, idx5
	/// 1, node 4 Running, Running is returned and the next tick resumes at node 4 without rerunning
	/// node 1.
	/// </summary>
	BehaveResult Tick5(Tree sender) {
		rst5 = true;
		SetActiveComponent(5);
		switch (idx5) { //Selector
			case 0:
				switch (Tick1(sender)) {
					case BehaveResult.Failure:
						idx5++;
						if (idx5 >= 2) {
							Reset5(sender);
							return BehaveResult.Failure;
						}
						return Tick5(sender);
					case BehaveResult.Success: 	
						Reset5(sender);
						return BehaveResult.Success; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick4(sender)) {
					case BehaveResult.Failure:
						idx5++;
						if (idx5 >= 2) {
							Reset5(sender);
							return BehaveResult.Failure;
						}
						return Tick5(sender);
					case BehaveResult.Success: 	
						Reset5(sender);
						return BehaveResult.Success; 
					default: return BehaveResult.Running; 
				}
				break;
			default: //Nothing succeeded
				Reset5(sender);
				return BehaveResult.Failure;
		}
	}

	void Reset5(Tree sender) {
		if (!rst5) 	return;
		idx5 = 0;
		Reset1(sender);
		Reset4(sender);
		rst5 = false;
	}

	/// <summary>
	/// Leaf for action 61, first step of sequence 8; its Failure makes selector 15 fall back to
	/// node 14.
	/// </summary>
	BehaveResult Tick6(Tree sender) {
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult state = sender.TickAgent(61, init6, sender, string.Empty, 0f);
		sender.LastTickedAction = 61;
		init6 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset6(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset6(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset6(Tree sender) {
		if (!rst6) 	return;
		init6 = true;
		sender.ResetAgent(61, sender, string.Empty, 0f);
		rst6 = false;
	}

	/// <summary>
	/// Leaf for action 72, run only after node 6 succeeds within the same sequence.
	/// </summary>
	BehaveResult Tick7(Tree sender) {
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult state = sender.TickAgent(72, init7, sender, string.Empty, 0f);
		sender.LastTickedAction = 72;
		init7 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset7(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset7(Tree sender) {
		if (!rst7) 	return;
		init7 = true;
		sender.ResetAgent(72, sender, string.Empty, 0f);
		rst7 = false;
	}

	/// <summary>
	/// Sequence of node 6 then node 7, with the same index and reset rules as Tick4.
	/// </summary>
	BehaveResult Tick8(Tree sender) {
		rst8 = true;
		SetActiveComponent(8);
		switch (idx8) { //Sequence
			case 0:
				switch (Tick6(sender)) {
					case BehaveResult.Success:
						idx8++;
						if (idx8 >= 2) {
							Reset8(sender);
							return BehaveResult.Success;
						}
						return Tick8(sender);
					case BehaveResult.Failure: 	
						Reset8(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick7(sender)) {
					case BehaveResult.Success:
						idx8++;
						if (idx8 >= 2) {
							Reset8(sender);
							return BehaveResult.Success;
						}
						return Tick8(sender);
					case BehaveResult.Failure: 	
						Reset8(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			default:
				Reset8(sender);
				return BehaveResult.Success;
		}
	}

	void Reset8(Tree sender) {
		if (!rst8) 	return;
		idx8 = 0;
		Reset6(sender);
		Reset7(sender);
		rst8 = false;
	}

	/// <summary>
	/// Leaf for action 24 with its finished result reversed: the agent's Success is returned as
	/// Failure and Failure as Success, while Running passes through; the leaf is reset in both
	/// finished cases.
	/// </summary>
	BehaveResult Tick9(Tree sender) {
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult state = sender.TickAgent(24, init9, sender, string.Empty, 0f);
		sender.LastTickedAction = 24;
		init9 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset9(sender); return BehaveResult.Failure;
			case BehaveResult.Failure: Reset9(sender); return BehaveResult.Success;
			default:	return BehaveResult.Running;
		}
	}

	void Reset9(Tree sender) {
		if (!rst9) 	return;
		init9 = true;
		sender.ResetAgent(24, sender, string.Empty, 0f);
		rst9 = false;
	}

	/// <summary>
	/// Leaf for action 111, reversed the same way as node 9.
	/// </summary>
	BehaveResult Tick10(Tree sender) {
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult state = sender.TickAgent(111, init10, sender, string.Empty, 0f);
		sender.LastTickedAction = 111;
		init10 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset10(sender); return BehaveResult.Failure;
			case BehaveResult.Failure: Reset10(sender); return BehaveResult.Success;
			default:	return BehaveResult.Running;
		}
	}

	void Reset10(Tree sender) {
		if (!rst10) 	return;
		init10 = true;
		sender.ResetAgent(111, sender, string.Empty, 0f);
		rst10 = false;
	}

	/// <summary>
	/// Leaf for action 110, first step of node 13; its own result is passed on unchanged, and node
	/// 13 reverses the outcome of the whole sequence.
	/// </summary>
	BehaveResult Tick11(Tree sender) {
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult state = sender.TickAgent(110, init11, sender, string.Empty, 0f);
		sender.LastTickedAction = 110;
		init11 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset11(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset11(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset11(Tree sender) {
		if (!rst11) 	return;
		init11 = true;
		sender.ResetAgent(110, sender, string.Empty, 0f);
		rst11 = false;
	}

	/// <summary>
	/// Second use of action 35, with flags separate from node 2.
	/// </summary>
	BehaveResult Tick12(Tree sender) {
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult state = sender.TickAgent(35, init12, sender, string.Empty, 7992f);
		sender.LastTickedAction = 35;
		init12 = state != BehaveResult.Running;
		switch (state) {
			case BehaveResult.Success:	Reset12(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
			default:	return BehaveResult.Running;
		}
	}

	void Reset12(Tree sender) {
		if (!rst12) 	return;
		init12 = true;
		sender.ResetAgent(35, sender, string.Empty, 7992f);
		rst12 = false;
	}

	/// <summary>
	/// Sequence of nodes 11 and 12 whose finished result is reversed: both children succeeding
	/// returns Failure, any child failing returns Success. Example: node 11 Success, idx13 1, node
	/// 12 Failure, Reset13 runs and Success is returned.
	/// </summary>
	BehaveResult Tick13(Tree sender) {
		rst13 = true;
		SetActiveComponent(13);
		switch (idx13) {
			case 0:
				switch (Tick11(sender)) {
					case BehaveResult.Success:
						idx13++;
						if (idx13 >= 2) {
							Reset13(sender);
							return BehaveResult.Failure;
						}
						return Tick13(sender);
					case BehaveResult.Failure: 	
						Reset13(sender);
						return BehaveResult.Success; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick12(sender)) {
					case BehaveResult.Success:
						idx13++;
						if (idx13 >= 2) {
							Reset13(sender);
							return BehaveResult.Failure;
						}
						return Tick13(sender);
					case BehaveResult.Failure: 	
						Reset13(sender);
						return BehaveResult.Success; 
					default: return BehaveResult.Running; 
				}
				break;
			default:
				Reset13(sender);
				return BehaveResult.Failure;
		}
	}

	void Reset13(Tree sender) {
		if (!rst13) 	return;
		idx13 = 0;
		Reset11(sender);
		Reset12(sender);
		rst13 = false;
	}

	/// <summary>
	/// Parallel over nodes 9, 10 and 13: each child not yet succeeded is ticked on every pass, in
	/// that order, and its Success is latched in a comp flag so it is not ticked again. All
	/// children are ticked before the failure check, so a Failure of node 9 does not stop nodes 10
	/// and 13 from being ticked in the same pass.
	/// </summary>
	BehaveResult Tick14(Tree sender) {
		rst14 = true;
		SetActiveComponent(14);
		bool fail = false;
		if (!comp14_0) {
			switch (Tick9(sender)) {
				case BehaveResult.Success:
					comp14_0 = true;
					break;
				case BehaveResult.Failure:
					fail = true;
					break;
				default: break;
			}
		}

		if (!comp14_1) {
			switch (Tick10(sender)) {
				case BehaveResult.Success:
					comp14_1 = true;
					break;
				case BehaveResult.Failure:
					fail = true;
					break;
				default: break;
			}
		}

		if (!comp14_2) {
			switch (Tick13(sender)) {
				case BehaveResult.Success:
					comp14_2 = true;
					break;
				case BehaveResult.Failure:
					fail = true;
					break;
				default: break;
			}
		}
		// Any child Failure in this pass fails the whole node and resets every child, including
		// ones still Running or already latched as succeeded.
		if (fail) {
			Reset14(sender);
			return BehaveResult.Failure;
		}

		// Example: pass one gives node 9 Success, nodes 10 and 13 Running, so Running; pass two
		// ticks only nodes 10 and 13, and when both succeed all three flags are set and Success is
		// returned.
		if (comp14_0 && comp14_1 && comp14_2) {
			Reset14(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Clears the latches and resets each child; children that already reset themselves after
	/// finishing are skipped by their own rst guards.
	/// </summary>
	void Reset14(Tree sender) {
		if (!rst14) 	return;
		comp14_0 = false;
		comp14_1 = false;
		comp14_2 = false;
		Reset9(sender);
		Reset10(sender);
		Reset13(sender);
		rst14 = false;
	}

	/// <summary>
	/// Selector: sequence 8 is tried first and parallel node 14 only after it fails, with the same
	/// index and reset rules as Tick5.
	/// </summary>
	BehaveResult Tick15(Tree sender) {
		rst15 = true;
		SetActiveComponent(15);
		switch (idx15) { //Selector
			case 0:
				switch (Tick8(sender)) {
					case BehaveResult.Failure:
						idx15++;
						if (idx15 >= 2) {
							Reset15(sender);
							return BehaveResult.Failure;
						}
						return Tick15(sender);
					case BehaveResult.Success: 	
						Reset15(sender);
						return BehaveResult.Success; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick14(sender)) {
					case BehaveResult.Failure:
						idx15++;
						if (idx15 >= 2) {
							Reset15(sender);
							return BehaveResult.Failure;
						}
						return Tick15(sender);
					case BehaveResult.Success: 	
						Reset15(sender);
						return BehaveResult.Success; 
					default: return BehaveResult.Running; 
				}
				break;
			default: //Nothing succeeded
				Reset15(sender);
				return BehaveResult.Failure;
		}
	}

	void Reset15(Tree sender) {
		if (!rst15) 	return;
		idx15 = 0;
		Reset8(sender);
		Reset14(sender);
		rst15 = false;
	}

	/// <summary>
	/// Loop body under decorator 17: selector 5 must succeed before selector 15 runs, and either
	/// selector failing fails the body.
	/// </summary>
	BehaveResult Tick16(Tree sender) {
		rst16 = true;
		SetActiveComponent(16);
		switch (idx16) { //Sequence
			case 0:
				switch (Tick5(sender)) {
					case BehaveResult.Success:
						idx16++;
						if (idx16 >= 2) {
							Reset16(sender);
							return BehaveResult.Success;
						}
						return Tick16(sender);
					case BehaveResult.Failure: 	
						Reset16(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick15(sender)) {
					case BehaveResult.Success:
						idx16++;
						if (idx16 >= 2) {
							Reset16(sender);
							return BehaveResult.Success;
						}
						return Tick16(sender);
					case BehaveResult.Failure: 	
						Reset16(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			default:
				Reset16(sender);
				return BehaveResult.Success;
		}
	}

	void Reset16(Tree sender) {
		if (!rst16) 	return;
		idx16 = 0;
		Reset5(sender);
		Reset15(sender);
		rst16 = false;
	}

	/// <summary>
	/// Decorator for id 129 around node 16, ticked through TickAgent before the body; its answer
	/// decides what happens next. Success ticks the body once more and returns the body's finished
	/// result reversed; Failure resets decorator and body and fails; any other answer ticks the
	/// body and returns Running.
	/// </summary>
	BehaveResult Tick17(Tree sender) {
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = sender.TickAgent(129, init17, sender, string.Empty, 7992f);
		sender.LastTickedDecorator = 129;
		switch (result) {
			case BehaveResult.Success: 	
				switch (Tick16(sender)) {
					case BehaveResult.Success:
						Reset17(sender);
						return BehaveResult.Failure;
					case BehaveResult.Failure:
						Reset17(sender);
						return BehaveResult.Success;
					default: 
						// Once the decorator has been visited and the tree keeps running, later
						// ticks pass init false until Reset17 sets it back.
						init17 = false;
						return BehaveResult.Running;
				}
				break;
			case BehaveResult.Failure: 	
				Reset17(sender);
				return BehaveResult.Failure; 
			// While the decorator answers Running, a finished body is reset to its first child, so
			// it runs again from selector 5 on the next tick; the body's result is not passed up
			// in this case.
			default:
				switch (Tick16(sender)) {
					case BehaveResult.Success:
						Reset16(sender);
						break;
					case BehaveResult.Failure:
						Reset16(sender);
						break;
				}
				init17 = false;
				return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the decorator through ResetAgent and then the body, and gives the decorator an init
	/// tick on its next visit.
	/// </summary>
	void Reset17(Tree sender) {
		if (!rst17) 	return;
		init17 = true;
		sender.ResetAgent(129, sender, string.Empty, 7992f);
		Reset16(sender);
		rst17 = false;
	}

	/// <summary>
	/// Root sequence: action 114 must succeed first, then the loop at node 17 runs, in the same
	/// tick if 114 finishes at once. Its Success, Failure or Running is exactly what Tick returns.
	/// </summary>
	BehaveResult Tick18(Tree sender) {
		rst18 = true;
		SetActiveComponent(18);
		switch (idx18) { //Sequence
			case 0:
				switch (Tick0(sender)) {
					case BehaveResult.Success:
						idx18++;
						if (idx18 >= 2) {
							Reset18(sender);
							return BehaveResult.Success;
						}
						return Tick18(sender);
					case BehaveResult.Failure: 	
						Reset18(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			case 1:
				switch (Tick17(sender)) {
					case BehaveResult.Success:
						idx18++;
						if (idx18 >= 2) {
							Reset18(sender);
							return BehaveResult.Success;
						}
						return Tick18(sender);
					case BehaveResult.Failure: 	
						Reset18(sender);
						return BehaveResult.Failure; 
					default: return BehaveResult.Running; 
				}
				break;
			default:
				Reset18(sender);
				return BehaveResult.Success;
		}
	}

	/// <summary>
	/// Reset cascade used by Reset and when the root finishes; it walks down through the child
	/// resets, and each node's rst guard stops work on nodes not ticked since their last reset.
	/// </summary>
	void Reset18(Tree sender) {
		if (!rst18) 	return;
		idx18 = 0;
		Reset0(sender);
		Reset17(sender);
		rst18 = false;
	}
}
