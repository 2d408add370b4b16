/*
 * Runs one fixed behaviour tree for an agent. Tick publishes the agent and data, then walks
 * private TickN methods from the root Tick33 down. Each leaf passes a numeric action or decorator
 * id to TickAgent, which runs the init and tick delegates registered for that id, or else the
 * agent's own Tick. Persistent fields let a node that returned Running resume where it stopped on
 * the next call: idxN child cursors, compN completion flags, initN first-tick flags and rstN dirty
 * flags. Delegates are installed by id through the Set*Forward methods or ReflectForwards, and
 * cleared through ResetForwards.
 */
using Behave.Runtime;

/// <summary>
/// Compiled tree UnitAI using library BLUnitAI.
/// </summary>

public class BTUnitAIT1 :
	Behave.Runtime.Tree
{
	/// <summary>
	/// Each of the sixteen ids used by the tree gets three delegate slots. The AIF slot runs only
	/// when TickAgent is called with init true, ATF runs on every tick, and ARF runs on reset. When
	/// a slot is null, TickAgent or ResetAgent falls back to the agent's own Tick or Reset.
	/// </summary>
	private TickForward AIFAlwaysRunning;
	private TickForward ATFAlwaysRunning;
	private ResetForward ARFAlwaysRunning;
	private TickForward AIFBooleanFalse;
	private TickForward ATFBooleanFalse;
	private ResetForward ARFBooleanFalse;
	private TickForward AIFChaseTarget;
	private TickForward ATFChaseTarget;
	private ResetForward ARFChaseTarget;
	private TickForward AIFEndLoop;
	private TickForward ATFEndLoop;
	private ResetForward ARFEndLoop;
	private TickForward AIFIsSelfAttackAvailable;
	private TickForward ATFIsSelfAttackAvailable;
	private ResetForward ARFIsSelfAttackAvailable;
	private TickForward AIFIsTargetAlive;
	private TickForward ATFIsTargetAlive;
	private ResetForward ARFIsTargetAlive;
	private TickForward AIFIsTargetEnemy;
	private TickForward ATFIsTargetEnemy;
	private ResetForward ARFIsTargetEnemy;
	private TickForward AIFIsTargetOnAttackRange;
	private TickForward ATFIsTargetOnAttackRange;
	private ResetForward ARFIsTargetOnAttackRange;
	private TickForward AIFNew_action;
	private TickForward ATFNew_action;
	private ResetForward ARFNew_action;
	private TickForward AIFNormalAttack;
	private TickForward ATFNormalAttack;
	private ResetForward ARFNormalAttack;
	private TickForward AIFPlayAnim;
	private TickForward ATFPlayAnim;
	private ResetForward ARFPlayAnim;
	private TickForward AIFSetTrueWhenSelfAttackAvailable;
	private TickForward ATFSetTrueWhenSelfAttackAvailable;
	private ResetForward ARFSetTrueWhenSelfAttackAvailable;
	private TickForward AIFSetTrueWhenTargetIsDead;
	private TickForward ATFSetTrueWhenTargetIsDead;
	private ResetForward ARFSetTrueWhenTargetIsDead;
	private TickForward AIFSetTrueWhenTargetOnAttackRange;
	private TickForward ATFSetTrueWhenTargetOnAttackRange;
	private ResetForward ARFSetTrueWhenTargetOnAttackRange;
	private TickForward AIFStartLoop;
	private TickForward ATFStartLoop;
	private ResetForward ARFStartLoop;
	/// <summary>
	/// Decorator id 129 uses the same three slots, named with D instead of A.
	/// </summary>
	private TickForward DIFWhileLoop;
	private TickForward DTFWhileLoop;
	private ResetForward DRFWhileLoop;

	/// <summary>
	/// These are dirty flags, one per node. TickN sets rstN, and ResetN does nothing unless it is
	/// set, then clears it. So a parent's reset cascade never calls ResetAgent on a leaf that was
	/// not ticked, or that already reset itself when it completed. The explicit =false initialisers
	/// change nothing, since bool fields start false.
	/// </summary>
	private bool
		rst0, rst1, rst2, rst3, rst4,
		rst5=false,rst6,
		rst7, rst8, rst9,
		rst10=false,rst11,
		rst12, rst13, rst14,rst15,rst16,rst17, 
		rst18=false,
		rst19, rst20, 
		rst21=false,rst22,
		rst23,rst24,rst25,
		rst26,rst27, rst28, 
		rst29=false,rst30,
		rst31=false,
		rst32, rst33;

	/// <summary>
	/// Child cursors for the sequence and selector nodes hold the index of the child to tick next.
	/// They persist between Tick calls, so a node whose child returned Running resumes at that
	/// child. The node's Reset sets them back to 0.
	/// </summary>
	private int idx4=0, idx5=0,
		idx9=0, idx10=0,
		idx15=0, idx22=0, 
		idx24=0, idx25=0,
		idx30=0, idx31=0,
		idx33=0;

	/// <summary>
	/// ActiveComponent -1 is not one of the node ids 0 to 33 that SetActiveComponent records.
	/// Reflection of the agent into the delegate slots happens only when reflectAgent is true.
	/// </summary>
	internal BTUnitAIT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		ActiveCollection=collection;
		ActiveContext=16;
		LastTickedAction=LastTicked=ActiveID=124;
		LastTickedDecorator=130;
		ActiveComponent=-1;
		TickInit=TickActive=false;
		Init(agent);
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// Same as the three-argument constructor with reflectAgent true, so ReflectForwards(agent)
	/// always runs.
	/// </summary>
	internal BTUnitAIT1(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection):this(agent, collection, true)
	{}
	
	/// <summary>
	/// First-tick flags exist for each leaf and for the decorator node, which is why the numbering
	/// has gaps. Each flag is passed as TickAgent's init argument, so the init delegate runs only
	/// while it is true. A leaf clears its flag when its action returns Running. It sets the flag
	/// back when the action completes or is reset, so the next run begins with init again.
	/// </summary>
	private bool
		init0 = true,
		init1 = true,
		init2 = true,
		init3 = true,
		init6 = true,
		init7 = true,
		init8 = true,
		init11 = true,
		init12 = true,
		init13 = true,
		init14 = true,
		init16 = true,
		init17 = true,
		init19 = true,
		init20 = true,
		init23 = true,
		init26 = true,
		init27 = true,
		init28 = true,
		init32 = true;
	
	/// <summary>
	/// Only initialises the runtime core. Collection, context, agent and delegate slots are left at
	/// their field defaults, unlike in the other two constructors.
	/// </summary>
	internal BTUnitAIT1()
	{
		Behave.Runtime.Core.Init();
	}

	public override System.Type LibraryActions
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

	public override string Name
	{
		get
		{
			return "AICollection/ChaseAndAttackBackUp";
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
			return 698;
		}
	}

	/// <summary>
	/// Every TickN calls this first, so after a tick ActiveComponent holds the id of the last node
	/// entered. Tick does not clear it afterwards.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		ActiveComponent=id;
		ActiveReferenceTree=null;
	}
	/// <summary>
	/// Runs one update. Agent and data are stored on the tree only for the duration of the walk,
	/// and LastTickTime is stamped before any node runs. The sender is threaded through every
	/// TickN, which calls sender.TickAgent and writes sender.LastTickedAction.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		TickActive=true;
		ActiveAgent=agent;
		ActiveData=data;
		LastTickTime=Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult result=Tick33(sender);
		ActiveData=null;
		ActiveAgent=null;
		TickActive=false;
		// A Reset called during the walk only set ResetRequest. Running it here, once TickActive
		// is false, keeps the cascade from clearing idx, comp and init fields of nodes that are
		// still on the call stack.
		if (ResetRequest)
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	/// <summary>
	/// Clears the whole tree's state top-down through Reset33. Agent and data are exposed during
	/// the cascade so that reset delegates and agent resets can read them.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// While a tick is in progress the reset is only recorded. Tick performs it after the walk
		// returns.
		if (TickActive)
		{
			ResetRequest=true;
			return;
		}
		ResetRequest=false;
		ActiveAgent=agent;
		ActiveData=data;
		Reset33(sender);
		ActiveData=null;
		ActiveAgent=null;
		// These bookkeeping values are assigned after the reset cascade so that the resets, which
		// themselves update LastTickedAction and similar state, cannot overwrite them. 124, 130 and 16
		// are BLUnitAI's Unknown action, decorator and context, the same values the constructor sets.
		LastTickedAction=124;
		LastTickedDecorator=130;
		ActiveContext=16;
	}

	/// <summary>
	/// Runs one leaf or decorator by id. The id, init flag and string and float parameters are
	/// published on the tree first, so the delegate or agent can read them. Afterwards they are set
	/// back to -1, empty and 0. Every case below follows the same pattern.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		// The result starts as Success, so with no init delegate the init phase counts as passed
		// and the tick step still runs.
		Behave.Runtime.BehaveResult result=Behave.Runtime.BehaveResult.Success;
		ActiveID=id;
		TickInit=init;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		switch (id)
		{
		case 71:
			// In the init phase, only a Failure from the init delegate skips the tick step.
			// Success or Running falls through, and the tick delegate or agent Tick then
			// overwrites the result. For example, an init delegate returning Running followed by a
			// tick delegate returning Success gives Success.
			if (init)
			{
				if (AIFNew_action != null)
				{
					result=AIFNew_action(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFNew_action != null)
			{
				result=ATFNew_action(sender);
				break;
			}
			// With no tick delegate, the agent held by the sender tree is ticked instead.
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 72:
			if (init)
			{
				if (AIFNormalAttack != null)
				{
					result=AIFNormalAttack(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFNormalAttack != null)
			{
				result=ATFNormalAttack(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 76:
			if (init)
			{
				if (AIFPlayAnim != null)
				{
					result=AIFPlayAnim(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFPlayAnim != null)
			{
				result=ATFPlayAnim(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 57:
			if (init)
			{
				if (AIFIsSelfAttackAvailable != null)
				{
					result=AIFIsSelfAttackAvailable(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFIsSelfAttackAvailable != null)
			{
				result=ATFIsSelfAttackAvailable(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 59:
			if (init)
			{
				if (AIFIsTargetAlive != null)
				{
					result=AIFIsTargetAlive(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFIsTargetAlive != null)
			{
				result=ATFIsTargetAlive(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 60:
			if (init)
			{
				if (AIFIsTargetEnemy != null)
				{
					result=AIFIsTargetEnemy(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFIsTargetEnemy != null)
			{
				result=ATFIsTargetEnemy(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 61:
			if (init)
			{
				if (AIFIsTargetOnAttackRange != null)
				{
					result=AIFIsTargetOnAttackRange(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFIsTargetOnAttackRange != null)
			{
				result=ATFIsTargetOnAttackRange(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 105:
			if (init)
			{
				if (AIFSetTrueWhenSelfAttackAvailable != null)
				{
					result=AIFSetTrueWhenSelfAttackAvailable(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFSetTrueWhenSelfAttackAvailable != null)
			{
				result=ATFSetTrueWhenSelfAttackAvailable(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 110:
			if (init)
			{
				if (AIFSetTrueWhenTargetIsDead != null)
				{
					result=AIFSetTrueWhenTargetIsDead(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFSetTrueWhenTargetIsDead != null)
			{
				result=ATFSetTrueWhenTargetIsDead(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 111:
			if (init)
			{
				if (AIFSetTrueWhenTargetOnAttackRange != null)
				{
					result=AIFSetTrueWhenTargetOnAttackRange(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFSetTrueWhenTargetOnAttackRange != null)
			{
				result=ATFSetTrueWhenTargetOnAttackRange(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 114:
			if (init)
			{
				if (AIFStartLoop != null)
				{
					result=AIFStartLoop(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFStartLoop != null)
			{
				result=ATFStartLoop(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 18:
			if (init)
			{
				if (AIFAlwaysRunning != null)
				{
					result=AIFAlwaysRunning(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFAlwaysRunning != null)
			{
				result=ATFAlwaysRunning(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 20:
			if (init)
			{
				if (AIFBooleanFalse != null)
				{
					result=AIFBooleanFalse(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFBooleanFalse != null)
			{
				result=ATFBooleanFalse(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 24:
			if (init)
			{
				if (AIFChaseTarget != null)
				{
					result=AIFChaseTarget(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFChaseTarget != null)
			{
				result=ATFChaseTarget(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		case 35:
			if (init)
			{
				if (AIFEndLoop != null)
				{
					result=AIFEndLoop(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (ATFEndLoop != null)
			{
				result=ATFEndLoop(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		// The decorator id goes through the same init and tick pattern. Its result is then
		// interpreted by Tick32, not passed straight up.
		case 129:
			if (init)
			{
				if (DIFWhileLoop != null)
				{
					result=DIFWhileLoop(sender);
				}
				if (result == Behave.Runtime.BehaveResult.Failure)
				{
					break;
				}
			}
			if (DTFWhileLoop != null)
			{
				result=DTFWhileLoop(sender);
				break;
			}
			result=sender.ActiveAgent.Tick(sender);
			break;
		// An id that is not in the tree logs an error and yields Failure without calling any
		// delegate.
		default:
			Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: "+id);
			result=BehaveResult.Failure;
			break;
		}
		// Cleared on every path, including the error path, so the values from one dispatch never
		// carry over into the next call.
		ActiveID=-1;
		ActiveStringParameter=string.Empty;
		ActiveFloatParameter=0f;
		return result;
	}

	/// <summary>
	/// This is the reset counterpart of TickAgent: it calls the id's reset delegate, or
	/// sender.ActiveAgent.Reset when none is set. An unknown id matches no case. Beyond publishing
	/// and clearing the id and parameters it does nothing, and no error is logged.
	/// </summary>
	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		ActiveID=id;
		ActiveStringParameter=stringParameter;
		ActiveFloatParameter=floatParameter;
		switch (id)
		{
		case 71:
			if (ARFNew_action != null)
			{
				ARFNew_action(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 72:
			if (ARFNormalAttack != null)
			{
				ARFNormalAttack(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 76:
			if (ARFPlayAnim != null)
			{
				ARFPlayAnim(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 57:
			if (ARFIsSelfAttackAvailable != null)
			{
				ARFIsSelfAttackAvailable(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 59:
			if (ARFIsTargetAlive != null)
			{
				ARFIsTargetAlive(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 60:
			if (ARFIsTargetEnemy != null)
			{
				ARFIsTargetEnemy(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 61:
			if (ARFIsTargetOnAttackRange != null)
			{
				ARFIsTargetOnAttackRange(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 105:
			if (ARFSetTrueWhenSelfAttackAvailable != null)
			{
				ARFSetTrueWhenSelfAttackAvailable(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 110:
			if (ARFSetTrueWhenTargetIsDead != null)
			{
				ARFSetTrueWhenTargetIsDead(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 111:
			if (ARFSetTrueWhenTargetOnAttackRange != null)
			{
				ARFSetTrueWhenTargetOnAttackRange(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 114:
			if (ARFStartLoop != null)
			{
				ARFStartLoop(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 18:
			if (ARFAlwaysRunning != null)
			{
				ARFAlwaysRunning(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 20:
			if (ARFBooleanFalse != null)
			{
				ARFBooleanFalse(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 24:
			if (ARFChaseTarget != null)
			{
				ARFChaseTarget(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		case 35:
			if (ARFEndLoop != null)
			{
				ARFEndLoop(sender);
				break;
			}
			sender.ActiveAgent.Reset(sender);
			break;
		// Uses if/else instead of the early break used by the cases above. The outcome is the
		// same.
		case 129:
			if (DRFWhileLoop != null)
			{
				DRFWhileLoop(sender);
			}else
			{
				sender.ActiveAgent.Reset(sender);
			}
			break;
		}
		ActiveID=-1;
		ActiveStringParameter=string.Empty;
		ActiveFloatParameter=0f;
	}

	/// <summary>
	/// Stores the delegate in the id's init slot and returns true. Passing null empties the slot,
	/// which restores the fallback in TickAgent. An id not used by the tree returns false and
	/// changes nothing.
	/// </summary>
	public override bool SetInitForward(int id, TickForward forward)
	{
		switch (id)
		{
		case 71:
			AIFNew_action=forward;
			break;
		case 72:
			AIFNormalAttack=forward;
			break;
		case 76:
			AIFPlayAnim=forward;
			break;
		case 57:
			AIFIsSelfAttackAvailable=forward;
			break;
		case 59:
			AIFIsTargetAlive=forward;
			break;
		case 60:
			AIFIsTargetEnemy=forward;
			break;
		case 61:
			AIFIsTargetOnAttackRange=forward;
			break;
		case 105:
			AIFSetTrueWhenSelfAttackAvailable=forward;
			break;
		case 110:
			AIFSetTrueWhenTargetIsDead=forward;
			break;
		case 111:
			AIFSetTrueWhenTargetOnAttackRange=forward;
			break;
		case 114:
			AIFStartLoop=forward;
			break;
		case 18:
			AIFAlwaysRunning=forward;
			break;
		case 20:
			AIFBooleanFalse=forward;
			break;
		case 24:
			AIFChaseTarget=forward;
			break;
		case 35:
			AIFEndLoop=forward;
			break;
		case 129:
			DIFWhileLoop=forward;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same id mapping and return value as SetInitForward, for the per-tick slot.
	/// </summary>
	public override bool SetTickForward(int id, TickForward forward)
	{
		switch (id)
		{
		case 71:
			ATFNew_action=forward;
			break;
		case 72:
			ATFNormalAttack=forward;
			break;
		case 76:
			ATFPlayAnim=forward;
			break;
		case 57:
			ATFIsSelfAttackAvailable=forward;
			break;
		case 59:
			ATFIsTargetAlive=forward;
			break;
		case 60:
			ATFIsTargetEnemy=forward;
			break;
		case 61:
			ATFIsTargetOnAttackRange=forward;
			break;
		case 105:
			ATFSetTrueWhenSelfAttackAvailable=forward;
			break;
		case 110:
			ATFSetTrueWhenTargetIsDead=forward;
			break;
		case 111:
			ATFSetTrueWhenTargetOnAttackRange=forward;
			break;
		case 114:
			ATFStartLoop=forward;
			break;
		case 18:
			ATFAlwaysRunning=forward;
			break;
		case 20:
			ATFBooleanFalse=forward;
			break;
		case 24:
			ATFChaseTarget=forward;
			break;
		case 35:
			ATFEndLoop=forward;
			break;
		case 129:
			DTFWhileLoop=forward;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same id mapping and return value as SetInitForward, for the reset slot.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward forward)
	{
		switch (id)
		{
		case 71:
			ARFNew_action=forward;
			break;
		case 72:
			ARFNormalAttack=forward;
			break;
		case 76:
			ARFPlayAnim=forward;
			break;
		case 57:
			ARFIsSelfAttackAvailable=forward;
			break;
		case 59:
			ARFIsTargetAlive=forward;
			break;
		case 60:
			ARFIsTargetEnemy=forward;
			break;
		case 61:
			ARFIsTargetOnAttackRange=forward;
			break;
		case 105:
			ARFSetTrueWhenSelfAttackAvailable=forward;
			break;
		case 110:
			ARFSetTrueWhenTargetIsDead=forward;
			break;
		case 111:
			ARFSetTrueWhenTargetOnAttackRange=forward;
			break;
		case 114:
			ARFStartLoop=forward;
			break;
		case 18:
			ARFAlwaysRunning=forward;
			break;
		case 20:
			ARFBooleanFalse=forward;
			break;
		case 24:
			ARFChaseTarget=forward;
			break;
		case 35:
			ARFEndLoop=forward;
			break;
		case 129:
			DRFWhileLoop=forward;
			break;
		default:
			return false;
		}
		return true;
	}

	/// <summary>
	/// Passes all 48 delegate fields, three per id, by reference to Resources.ClearDelegate along
	/// with target, so each field can be changed in place.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFAlwaysRunning, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFAlwaysRunning, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFAlwaysRunning, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFBooleanFalse, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFBooleanFalse, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFBooleanFalse, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFChaseTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFChaseTarget, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFChaseTarget, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFEndLoop, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFEndLoop, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFEndLoop, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsSelfAttackAvailable, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsSelfAttackAvailable, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsSelfAttackAvailable, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsTargetAlive, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsTargetAlive, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsTargetAlive, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsTargetEnemy, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsTargetEnemy, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsTargetEnemy, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFIsTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFIsTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFIsTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFNew_action, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFNew_action, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFNew_action, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFNormalAttack, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFNormalAttack, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFNormalAttack, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFPlayAnim, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFPlayAnim, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFPlayAnim, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenSelfAttackAvailable, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenSelfAttackAvailable, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenSelfAttackAvailable, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenTargetIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenTargetIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenTargetIsDead, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenTargetOnAttackRange, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref AIFStartLoop, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref ATFStartLoop, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref ARFStartLoop, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref DIFWhileLoop, target);
		Behave.Runtime.Resources.ClearDelegate<TickForward>(ref DTFWhileLoop, target);
		Behave.Runtime.Resources.ClearDelegate<ResetForward>(ref DRFWhileLoop, target);
	}
	/// <summary>
	/// Does nothing for a null target. Otherwise it calls the three-argument overload once per id
	/// with the name string paired to that id, covering the same sixteen ids as the switches above.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null)
		{
			return;
		}
		ReflectForwards(target, 18, "AlwaysRunningAction");
		ReflectForwards(target, 20, "BooleanFalseAction");
		ReflectForwards(target, 24, "ChaseTargetAction");
		ReflectForwards(target, 35, "EndLoopAction");
		ReflectForwards(target, 57, "IsSelfAttackAvailableAction");
		ReflectForwards(target, 59, "IsTargetAliveAction");
		ReflectForwards(target, 60, "IsTargetEnemyAction");
		ReflectForwards(target, 61, "IsTargetOnAttackRangeAction");
		ReflectForwards(target, 71, "New_actionAction");
		ReflectForwards(target, 72, "NormalAttackAction");
		ReflectForwards(target, 76, "PlayAnimAction");
		ReflectForwards(target, 105, "SetTrueWhenSelfAttackAvailableAction");
		ReflectForwards(target, 110, "SetTrueWhenTargetIsDeadAction");
		ReflectForwards(target, 111, "SetTrueWhenTargetOnAttackRangeAction");
		ReflectForwards(target, 114, "StartLoopAction");
		ReflectForwards(target, 129, "WhileLoopDecorator");
	}

	/// <summary>
	/// This is the leaf pattern shared by every TickN that calls TickAgent: mark the node dirty,
	/// run the action with the node's init flag, and record it as LastTickedAction whatever the
	/// result. On Success or Failure the leaf resets itself at once and passes the result up. On
	/// Running it clears init, so the next tick continues the same run without calling the init
	/// delegate. Here the action is 114 with float parameter 7992, the first step of the root
	/// sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0=true;
		SetActiveComponent(0);
		switch (sender.TickAgent(114, init0, sender, string.Empty, 7992f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=114;
			init0=true;
			Reset0(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=114;
			init0=true;
			Reset0(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=114;
			init0=false;
			break;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// This is the reset pattern for leaves: it is skipped unless the leaf was ticked since its
	/// last reset. ResetAgent receives the same string and float parameters as the tick did.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0)
			return;
		sender.ResetAgent(114, sender, string.Empty, 7992f);
		init0=true;
		rst0=false;
	}

	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1=true;
		SetActiveComponent(1);
		// Action 60 with no parameters is the first child of the selector Tick5. Its Success ends
		// that selector at once.
		switch (sender.TickAgent(60, init1, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=60;
			init1=true;
			Reset1(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=60;
			init1=true;
			Reset1(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=60;
			init1=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1)
			return;
		sender.ResetAgent(60, sender, string.Empty, 0f);
		init1=true;
		rst1=false;
	}

	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2=true;
		SetActiveComponent(2);
		// Action 35 with float 7992 is the first step of the sequence Tick4.
		switch (sender.TickAgent(35, init2, sender, string.Empty, 7992f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=35;
			init2=true;
			Reset2(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=35;
			init2=true;
			Reset2(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=35;
			init2=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2)
			return;
		sender.ResetAgent(35, sender, string.Empty, 7992f);
		init2=true;
		rst2=false;
	}

	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3=true;
		SetActiveComponent(3);
		// Action 20 is reached only after action 35 in Tick2 has succeeded, possibly in the same
		// tick.
		switch (sender.TickAgent(20, init3, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=20;
			init3=true;
			Reset3(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=20;
			init3=true;
			Reset3(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=20;
			init3=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3)
			return;
		sender.ResetAgent(20, sender, string.Empty, 0f);
		init3=true;
		rst3=false;
	}

	/// <summary>
	/// Sequence over Tick2 then Tick3, with idx4 as the current step. A Success advances idx4 and
	/// recurses, so the next step runs in the same tick. A Failure resets the sequence and fails
	/// it. Running returns with idx4 kept. Example: action 35 succeeds, idx4 becomes 1 and Tick3
	/// runs; action 20 returns Running, so Tick4 returns Running and the next call goes straight to
	/// Tick3.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4=true;
		SetActiveComponent(4);
		Behave.Runtime.BehaveResult result;
		switch (idx4)
		{
		case 0:
			result=Tick2(sender);
			break;
		case 1:
			result=Tick3(sender);
			break;
		// An idx4 outside 0 to 1 resets the node and ends the sequence as Success.
		default:
			Reset4(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
		case BehaveResult.Success:
			// idx4 reaches 2 only when both steps have succeeded. Reset4 puts it back to 0 for the
			// next run.
			if (++idx4 >= 2)
			{
				Reset4(sender);
				return BehaveResult.Success;
			}
			return Tick4(sender);
		case BehaveResult.Failure:
			Reset4(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4)
			return;
		idx4=0;
		Reset2(sender);
		Reset3(sender);
		rst4=false;
	}

	/// <summary>
	/// Selector over Tick1 then Tick4, the mirror of the sequence pattern. A child's Failure
	/// advances idx5 and tries the next child in the same tick, and a child's Success ends the
	/// selector with Success. Failing both children gives Failure. So if action 60 succeeds the
	/// step is done; if it fails, the sequence of actions 35 then 20 decides the outcome.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5=true;
		SetActiveComponent(5);
		Behave.Runtime.BehaveResult result;
		switch (idx5)
		{
		case 0:
			result=Tick1(sender);
			break;
		case 1:
			result=Tick4(sender);
			break;
		// Unlike in a sequence, an out-of-range cursor ends a selector as Failure.
		default:
			Reset5(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
		case BehaveResult.Failure:
			if (++idx5 >= 2)
			{
				Reset5(sender);
				return BehaveResult.Failure;
			}
			return Tick5(sender);
		case BehaveResult.Success:
			Reset5(sender);
			return BehaveResult.Success;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the cursor and both children. Reset4 in turn reaches Tick2 and Tick3, so a reset at
	/// any level clears the whole subtree below it, each node guarded by its own rst flag.
	/// </summary>
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if (!rst5)
			return;
		idx5=0;
		Reset1(sender);
		Reset4(sender);
		rst5=false;
	}

	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6=true;
		SetActiveComponent(6);
		// Action 59 is the first child of the selector Tick10.
		switch (sender.TickAgent(59, init6, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=59;
			init6=true;
			Reset6(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=59;
			init6=true;
			Reset6(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=59;
			init6=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset6(Behave.Runtime.Tree sender)
	{
		if (!rst6)
			return;
		sender.ResetAgent(59, sender, string.Empty, 0f);
		init6=true;
		rst6=false;
	}

	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7=true;
		SetActiveComponent(7);
		// Same action and parameters as Tick2, but with its own init7 and rst7, so the two
		// positions in the tree keep separate run state.
		switch (sender.TickAgent(35, init7, sender, string.Empty, 7992f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=35;
			init7=true;
			Reset7(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=35;
			init7=true;
			Reset7(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=35;
			init7=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset7(Behave.Runtime.Tree sender)
	{
		if (!rst7)
			return;
		sender.ResetAgent(35, sender, string.Empty, 7992f);
		init7=true;
		rst7=false;
	}

	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8=true;
		SetActiveComponent(8);
		// Same action as Tick3, with separate flags init8 and rst8.
		switch (sender.TickAgent(20, init8, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=20;
			init8=true;
			Reset8(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=20;
			init8=true;
			Reset8(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=20;
			init8=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset8(Behave.Runtime.Tree sender)
	{
		if (!rst8)
			return;
		sender.ResetAgent(20, sender, string.Empty, 0f);
		init8=true;
		rst8=false;
	}

	/// <summary>
	/// Same sequence logic as Tick4, over Tick7 and Tick8.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9=true;
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult result;
		switch (idx9)
		{
		case 0:
			result=Tick7(sender);
			break;
		case 1:
			result=Tick8(sender);
			break;
		default:
			Reset9(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
		case BehaveResult.Success:
			if (++idx9 >= 2)
			{
				Reset9(sender);
				return BehaveResult.Success;
			}
			return Tick9(sender);
		case BehaveResult.Failure:
			Reset9(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset9(Behave.Runtime.Tree sender)
	{
		if (!rst9)
			return;
		idx9=0;
		Reset7(sender);
		Reset8(sender);
		rst9=false;
	}

	/// <summary>
	/// Same selector logic as Tick5. Success of action 59 ends it; otherwise the Tick9 sequence
	/// decides.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
	{
		rst10=true;
		SetActiveComponent(10);
		Behave.Runtime.BehaveResult result;
		switch (idx10)
		{
		case 0:
			result=Tick6(sender);
			break;
		case 1:
			result=Tick9(sender);
			break;
		default:
			Reset10(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
		case BehaveResult.Failure:
			if (++idx10 >= 2)
			{
				Reset10(sender);
				return BehaveResult.Failure;
			}
			return Tick10(sender);
		case BehaveResult.Success:
			Reset10(sender);
			return BehaveResult.Success;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset10(Behave.Runtime.Tree sender)
	{
		if (!rst10)
			return;
		idx10=0;
		Reset6(sender);
		Reset9(sender);
		rst10=false;
	}

	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
	{
		rst11=true;
		SetActiveComponent(11);
		// Action 61 gates the sequence Tick25. A Failure here fails Tick25 without ticking Tick24.
		switch (sender.TickAgent(61, init11, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=61;
			init11=true;
			Reset11(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=61;
			init11=true;
			Reset11(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=61;
			init11=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset11(Behave.Runtime.Tree sender)
	{
		if (!rst11)
			return;
		sender.ResetAgent(61, sender, string.Empty, 0f);
		init11=true;
		rst11=false;
	}

	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
	{
		rst12=true;
		SetActiveComponent(12);
		// Action 20 is the first step of the sequence Tick22. If it fails, Tick22 fails and the
		// selector Tick24 moves on to action 72.
		switch (sender.TickAgent(20, init12, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=20;
			init12=true;
			Reset12(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=20;
			init12=true;
			Reset12(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=20;
			init12=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset12(Behave.Runtime.Tree sender)
	{
		if (!rst12)
			return;
		sender.ResetAgent(20, sender, string.Empty, 0f);
		init12=true;
		rst12=false;
	}

	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
	{
		rst13=true;
		SetActiveComponent(13);
		// Action 76 receives the string parameter "Stand". The delegate or agent reads it through
		// ActiveStringParameter during the call.
		switch (sender.TickAgent(76, init13, sender, "Stand", 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=76;
			init13=true;
			Reset13(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=76;
			init13=true;
			Reset13(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=76;
			init13=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset13(Behave.Runtime.Tree sender)
	{
		if (!rst13)
			return;
		sender.ResetAgent(76, sender, "Stand", 0f);
		init13=true;
		rst13=false;
	}

	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
	{
		rst14=true;
		SetActiveComponent(14);
		// Action 18 is the second step of Tick15.
		switch (sender.TickAgent(18, init14, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=18;
			init14=true;
			Reset14(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=18;
			init14=true;
			Reset14(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=18;
			init14=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset14(Behave.Runtime.Tree sender)
	{
		if (!rst14)
			return;
		sender.ResetAgent(18, sender, string.Empty, 0f);
		init14=true;
		rst14=false;
	}

	/// <summary>
	/// A sequence with inverted results: both steps succeeding gives Failure, any step failing
	/// gives Success, and an out-of-range idx15 also yields Failure. Example: action 76 succeeds
	/// and idx15 becomes 1, then action 18 succeeds and idx15 becomes 2. Tick15 resets and returns
	/// Failure, which makes the parallel node Tick21 fail.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
	{
		rst15=true;
		SetActiveComponent(15);
		Behave.Runtime.BehaveResult result;
		switch (idx15)
		{
		case 0:
			result=Tick13(sender);
			break;
		case 1:
			result=Tick14(sender);
			break;
		default:
			Reset15(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
		case BehaveResult.Success:
			if (++idx15 >= 2)
			{
				Reset15(sender);
				return BehaveResult.Failure;
			}
			return Tick15(sender);
		case BehaveResult.Failure:
			Reset15(sender);
			return BehaveResult.Success;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset15(Behave.Runtime.Tree sender)
	{
		if (!rst15)
			return;
		idx15=0;
		Reset13(sender);
		Reset14(sender);
		rst15=false;
	}

	private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
	{
		rst16=true;
		SetActiveComponent(16);
		// Same action and string as Tick13, with separate flags, as a child of the parallel node
		// Tick18.
		switch (sender.TickAgent(76, init16, sender, "Stand", 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=76;
			init16=true;
			Reset16(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=76;
			init16=true;
			Reset16(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=76;
			init16=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset16(Behave.Runtime.Tree sender)
	{
		if (!rst16)
			return;
		sender.ResetAgent(76, sender, "Stand", 0f);
		init16=true;
		rst16=false;
	}

	private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
	{
		rst17=true;
		SetActiveComponent(17);
		// Same action as Tick14, with separate flags, as the second child of Tick18.
		switch (sender.TickAgent(18, init17, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=18;
			init17=true;
			Reset17(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=18;
			init17=true;
			Reset17(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=18;
			init17=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset17(Behave.Runtime.Tree sender)
	{
		if (!rst17)
			return;
		sender.ResetAgent(18, sender, string.Empty, 0f);
		init17=true;
		rst17=false;
	}

	/// <summary>
	/// Completion flags for the two children of Tick18. A child marked complete is not ticked again
	/// until Reset18 clears the flags.
	/// </summary>
	private bool
		comp18_0, comp18_1;

	/// <summary>
	/// Parallel node over Tick16 and Tick17 with an inverted outcome. Each pass ticks every
	/// unfinished child. Any Failure makes the node return Success. Otherwise any child that has
	/// succeeded makes it return Failure, and the node stays Running only while both children are
	/// Running. Example: Tick16 succeeds and Tick17 is Running. comp18_0 is set and there are no
	/// failures, so Tick18 resets and returns Failure, which in turn fails Tick21.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
	{
		rst18=true;
		SetActiveComponent(18);
		bool failures=false;
		if (!comp18_0)
		{
			switch (Tick16(sender))
			{
			case BehaveResult.Success:
				comp18_0=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (!comp18_1)
		{
			switch (Tick17(sender))
			{
			case BehaveResult.Success:
				comp18_1=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (failures)
		{
			Reset18(sender);
			return BehaveResult.Success;
		}
		// One success is enough to end the node. Reset18 then resets the other child even though
		// it was still running.
		if (comp18_0 || comp18_1)
		{
			Reset18(sender);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	private void Reset18(Behave.Runtime.Tree sender)
	{
		if (!rst18)
			return;
		comp18_0=comp18_1=false;
		Reset16(sender);
		Reset17(sender);
		rst18=false;
	}

	private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
	{
		rst19=true;
		SetActiveComponent(19);
		// Action 105 with its result inverted: the action's Success returns Failure and its
		// Failure returns Success. Running passes through unchanged.
		switch (sender.TickAgent(105, init19, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=105;
			init19=true;
			Reset19(sender);
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			sender.LastTickedAction=105;
			init19=true;
			Reset19(sender);
			return BehaveResult.Success;
		default:
			sender.LastTickedAction=105;
			init19=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset19(Behave.Runtime.Tree sender)
	{
		if (!rst19)
			return;
		sender.ResetAgent(105, sender, string.Empty, 0f);
		init19=true;
		rst19=false;
	}

	private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
	{
		rst20=true;
		SetActiveComponent(20);
		// Action 110 with the same inversion as Tick19.
		switch (sender.TickAgent(110, init20, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=110;
			init20=true;
			Reset20(sender);
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			sender.LastTickedAction=110;
			init20=true;
			Reset20(sender);
			return BehaveResult.Success;
		default:
			sender.LastTickedAction=110;
			init20=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset20(Behave.Runtime.Tree sender)
	{
		if (!rst20)
			return;
		sender.ResetAgent(110, sender, string.Empty, 0f);
		init20=true;
		rst20=false;
	}

	/// <summary>
	/// Completion flags for the four children of Tick21, cleared only by Reset21.
	/// </summary>
	private bool
		comp21_0, comp21_1, comp21_2, comp21_3;

	/// <summary>
	/// Parallel node over Tick15, Tick18, Tick19 and Tick20. Each pass ticks, in order, every child
	/// not yet complete, even after one has failed in the same pass. Any failure fails the node;
	/// otherwise the first success ends it with Success. Example: Tick15, Tick18 and Tick20 are
	/// Running, and Tick19 returns Success because action 105 failed. There is no failure and
	/// comp21_2 is set, so Tick21 resets all four children and returns Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
	{
		rst21=true;
		SetActiveComponent(21);
		bool failures=false;
		if (!comp21_0)
		{
			switch (Tick15(sender))
			{
			case BehaveResult.Success:
				comp21_0=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (!comp21_1)
		{
			switch (Tick18(sender))
			{
			case BehaveResult.Success:
				comp21_1=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (!comp21_2)
		{
			switch (Tick19(sender))
			{
			case BehaveResult.Success:
				comp21_2=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (!comp21_3)
		{
			switch (Tick20(sender))
			{
			case BehaveResult.Success:
				comp21_3=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		// Failure is checked before completion, so a pass with both a success and a failure
		// returns Failure.
		if (failures)
		{
			Reset21(sender);
			return BehaveResult.Failure;
		}
		if (comp21_0 || comp21_1 || comp21_2 || comp21_3)
		{
			Reset21(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	private void Reset21(Behave.Runtime.Tree sender)
	{
		if (!rst21)
			return;
		comp21_0=comp21_1=comp21_2=comp21_3=false;
		Reset15(sender);
		Reset18(sender);
		Reset19(sender);
		Reset20(sender);
		rst21=false;
	}

	/// <summary>
	/// Sequence of action 20 and then the parallel node Tick21, with the same control flow as
	/// Tick4.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
	{
		rst22=true;
		SetActiveComponent(22);
		Behave.Runtime.BehaveResult result;
		switch (idx22)
		{
		case 0:
			result=Tick12(sender);
			break;
		case 1:
			result=Tick21(sender);
			break;
		default:
			Reset22(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
		case BehaveResult.Success:
			if (++idx22 >= 2)
			{
				Reset22(sender);
				return BehaveResult.Success;
			}
			return Tick22(sender);
		case BehaveResult.Failure:
			Reset22(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset22(Behave.Runtime.Tree sender)
	{
		if (!rst22)
			return;
		idx22=0;
		Reset12(sender);
		Reset21(sender);
		rst22=false;
	}

	private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
	{
		rst23=true;
		SetActiveComponent(23);
		// Action 72 is the fallback child of the selector Tick24. It is ticked only after Tick22
		// has failed.
		switch (sender.TickAgent(72, init23, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=72;
			init23=true;
			Reset23(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			sender.LastTickedAction=72;
			init23=true;
			Reset23(sender);
			return BehaveResult.Failure;
		default:
			sender.LastTickedAction=72;
			init23=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset23(Behave.Runtime.Tree sender)
	{
		if (!rst23)
			return;
		sender.ResetAgent(72, sender, string.Empty, 0f);
		init23=true;
		rst23=false;
	}

	/// <summary>
	/// Selector that tries Tick22 first and moves to Tick23 in the same tick if Tick22 fails.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
	{
		rst24=true;
		SetActiveComponent(24);
		Behave.Runtime.BehaveResult result;
		switch (idx24)
		{
		case 0:
			result=Tick22(sender);
			break;
		case 1:
			result=Tick23(sender);
			break;
		default:
			Reset24(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
		case BehaveResult.Failure:
			if (++idx24 >= 2)
			{
				Reset24(sender);
				return BehaveResult.Failure;
			}
			return Tick24(sender);
		case BehaveResult.Success:
			Reset24(sender);
			return BehaveResult.Success;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset24(Behave.Runtime.Tree sender)
	{
		if (!rst24)
			return;
		idx24=0;
		Reset22(sender);
		Reset23(sender);
		rst24=false;
	}

	/// <summary>
	/// Sequence where action 61 must succeed before the selector Tick24 runs. If this sequence
	/// fails, the selector Tick30 tries Tick29.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
	{
		rst25=true;
		SetActiveComponent(25);
		Behave.Runtime.BehaveResult result;
		switch (idx25)
		{
		case 0:
			result=Tick11(sender);
			break;
		case 1:
			result=Tick24(sender);
			break;
		default:
			Reset25(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
		case BehaveResult.Success:
			if (++idx25 >= 2)
			{
				Reset25(sender);
				return BehaveResult.Success;
			}
			return Tick25(sender);
		case BehaveResult.Failure:
			Reset25(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset25(Behave.Runtime.Tree sender)
	{
		if (!rst25)
			return;
		idx25=0;
		Reset11(sender);
		Reset24(sender);
		rst25=false;
	}

	private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
	{
		rst26=true;
		SetActiveComponent(26);
		// Action 24 with inverted results, like Tick19.
		switch (sender.TickAgent(24, init26, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=24;
			init26=true;
			Reset26(sender);
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			sender.LastTickedAction=24;
			init26=true;
			Reset26(sender);
			return BehaveResult.Success;
		default:
			sender.LastTickedAction=24;
			init26=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset26(Behave.Runtime.Tree sender)
	{
		if (!rst26)
			return;
		sender.ResetAgent(24, sender, string.Empty, 0f);
		init26=true;
		rst26=false;
	}

	private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
	{
		rst27=true;
		SetActiveComponent(27);
		// Action 111 with inverted results.
		switch (sender.TickAgent(111, init27, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=111;
			init27=true;
			Reset27(sender);
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			sender.LastTickedAction=111;
			init27=true;
			Reset27(sender);
			return BehaveResult.Success;
		default:
			sender.LastTickedAction=111;
			init27=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset27(Behave.Runtime.Tree sender)
	{
		if (!rst27)
			return;
		sender.ResetAgent(111, sender, string.Empty, 0f);
		init27=true;
		rst27=false;
	}

	private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
	{
		rst28=true;
		SetActiveComponent(28);
		// Action 110, inverted as in Tick20, but at a separate position with its own flags.
		switch (sender.TickAgent(110, init28, sender, string.Empty, 0f))
		{
		case BehaveResult.Success:
			sender.LastTickedAction=110;
			init28=true;
			Reset28(sender);
			return BehaveResult.Failure;
		case BehaveResult.Failure:
			sender.LastTickedAction=110;
			init28=true;
			Reset28(sender);
			return BehaveResult.Success;
		default:
			sender.LastTickedAction=110;
			init28=false;
			break;
		}
		return BehaveResult.Running;
	}

	private void Reset28(Behave.Runtime.Tree sender)
	{
		if (!rst28)
			return;
		sender.ResetAgent(110, sender, string.Empty, 0f);
		init28=true;
		rst28=false;
	}

	/// <summary>
	/// Completion flags for the three children of Tick29.
	/// </summary>
	private bool
		comp29_0, comp29_1, comp29_2;

	/// <summary>
	/// Parallel node over Tick26, Tick27 and Tick28. Unlike Tick21, it needs all three children
	/// complete for Success. A child that succeeds is remembered and skipped on later ticks, and
	/// any failure ends the node with Failure. Example: on tick 1 Tick27 succeeds and the others
	/// are Running, so the node returns Running. On tick 2 only Tick26 and Tick28 are ticked; both
	/// succeed, so it returns Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
	{
		rst29=true;
		SetActiveComponent(29);
		bool failures=false;
		if (!comp29_0)
		{
			switch (Tick26(sender))
			{
			case BehaveResult.Success:
				comp29_0=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (!comp29_1)
		{
			switch (Tick27(sender))
			{
			case BehaveResult.Success:
				comp29_1=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (!comp29_2)
		{
			switch (Tick28(sender))
			{
			case BehaveResult.Success:
				comp29_2=true;
				break;
			case BehaveResult.Failure:
				failures=true;
				break;
			}
		}
		if (failures)
		{
			Reset29(sender);
			return BehaveResult.Failure;
		}
		if (comp29_0 && comp29_1 && comp29_2)
		{
			Reset29(sender);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	private void Reset29(Behave.Runtime.Tree sender)
	{
		if (!rst29)
			return;
		comp29_0=comp29_1=comp29_2=false;
		Reset26(sender);
		Reset27(sender);
		Reset28(sender);
		rst29=false;
	}

	/// <summary>
	/// Selector over Tick25 then Tick29. If the sequence gated on action 61 fails, Tick29 runs in
	/// the same tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
	{
		rst30=true;
		SetActiveComponent(30);
		Behave.Runtime.BehaveResult result;
		switch (idx30)
		{
		case 0:
			result=Tick25(sender);
			break;
		case 1:
			result=Tick29(sender);
			break;
		default:
			Reset30(sender);
			return BehaveResult.Failure;
		}
		switch (result)
		{
		case BehaveResult.Failure:
			if (++idx30 >= 2)
			{
				Reset30(sender);
				return BehaveResult.Failure;
			}
			return Tick30(sender);
		case BehaveResult.Success:
			Reset30(sender);
			return BehaveResult.Success;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset30(Behave.Runtime.Tree sender)
	{
		if (!rst30)
			return;
		idx30=0;
		Reset25(sender);
		Reset29(sender);
		rst30=false;
	}

	/// <summary>
	/// Three-step sequence Tick5, Tick10, Tick30 that forms the body under the decorator Tick32.
	/// idx31 reaches 3 only after all three steps succeed. Example: Tick5 and Tick10 succeed in one
	/// tick, idx31 becomes 2, and Tick30 returns Running. The next tick resumes at Tick30 without
	/// re-running Tick5 or Tick10.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender)
	{
		rst31=true;
		SetActiveComponent(31);
		Behave.Runtime.BehaveResult result;
		switch (idx31)
		{
		case 0:
			result=Tick5(sender);
			break;
		case 1:
			result=Tick10(sender);
			break;
		case 2:
			result=Tick30(sender);
			break;
		default:
			Reset31(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
		case BehaveResult.Success:
			if (++idx31 >= 3)
			{
				Reset31(sender);
				return BehaveResult.Success;
			}
			return Tick31(sender);
		case BehaveResult.Failure:
			Reset31(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	private void Reset31(Behave.Runtime.Tree sender)
	{
		if (!rst31)
			return;
		idx31=0;
		Reset5(sender);
		Reset10(sender);
		Reset30(sender);
		rst31=false;
	}

	/// <summary>
	/// Decorator node that ticks id 129 on every call and records it as LastTickedDecorator, not
	/// LastTickedAction. If the decorator returns Success, the body runs and its outcome is passed
	/// up. If it returns Failure, the node ends with Success. If it returns Running, the body runs,
	/// but its completions are absorbed, so the node stays Running and the body starts over on the
	/// next tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender)
	{
		rst32=true;
		SetActiveComponent(32);
		Behave.Runtime.BehaveResult result=sender.TickAgent(129, init32, sender, string.Empty, 7992f);
		sender.LastTickedDecorator=129;
		switch (result)
		{
		case BehaveResult.Success:
			switch (Tick31(sender))
			{
			case BehaveResult.Success:
				Reset32(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset32(sender);
				return BehaveResult.Failure;
			default:
				// The body is still running, so init32 is cleared and the decorator's init
				// delegate is not called again until Reset32.
				init32=false;
				return BehaveResult.Running;
			}
		// A decorator Failure ends the node as Success. Reset32 also resets the body if it was
		// partway through.
		case BehaveResult.Failure:
			Reset32(sender);
			return BehaveResult.Success;
		// Tick31 has already reset itself when it completed, so this Reset31 finds rst31 clear and
		// returns. Either way idx31 is 0 and the next tick restarts the body at Tick5. Example:
		// Tick31 returns Failure, yet Tick32 still returns Running.
		default:
			switch (Tick31(sender))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset31(sender);
				break;
			}
			init32=false;
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// The decorator id is reset through ResetAgent before its body. Restoring init32 makes the
	/// next run call the decorator's init delegate again.
	/// </summary>
	private void Reset32(Behave.Runtime.Tree sender)
	{
		if (!rst32)
			return;
		sender.ResetAgent(129, sender, string.Empty, 7992f);
		Reset31(sender);
		init32=true;
		rst32=false;
	}

	/// <summary>
	/// Root sequence that runs action 114 and then the decorator node Tick32. A finished run resets
	/// itself, so the following Tick starts again at action 114. Example: on the first tick action
	/// 114 succeeds and Tick32 returns Running. idx33 stays 1, and later ticks go straight to
	/// Tick32 until it finishes.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender)
	{
		rst33=true;
		SetActiveComponent(33);
		Behave.Runtime.BehaveResult result;
		switch (idx33)
		{
		case 0:
			result=Tick0(sender);
			break;
		case 1:
			result=Tick32(sender);
			break;
		default:
			Reset33(sender);
			return BehaveResult.Success;
		}
		switch (result)
		{
		case BehaveResult.Success:
			if (++idx33 >= 2)
			{
				Reset33(sender);
				return BehaveResult.Success;
			}
			return Tick33(sender);
		case BehaveResult.Failure:
			Reset33(sender);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Top of the reset cascade used by Reset. It clears idx33 and reaches every node through
	/// Reset0 and Reset32, each guarded by its own rst flag.
	/// </summary>
	private void Reset33(Behave.Runtime.Tree sender)
	{
		if (!rst33)
			return;
		idx33=0;
		Reset0(sender);
		Reset32(sender);
		rst33=false;
	}
}
