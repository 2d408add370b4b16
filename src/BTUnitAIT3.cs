/*
 * Runs one fixed behaviour tree for the Behave runtime: Tick enters the root node Tick30, which
 * walks nested sequence, selector, parallel and decorator methods down to leaf methods that call
 * TickAgent with numeric node ids. TickAgent and ResetAgent route each id to an init, tick or
 * reset delegate when one has been attached through the Set*Forward methods or ReflectForwards,
 * and otherwise to the active agent's own Tick or Reset. Progress between calls lives in private
 * fields: idxN holds the current child of a sequence or selector, initN says whether a leaf starts
 * fresh, comp26_* records finished parallel children, and rstN marks nodes that need resetting.
 * Every node that completes resets itself, and Reset rewinds the whole tree, deferring itself
 * through ResetRequest when called mid-tick.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Node layout from the root: Tick30 is a sequence of Tick0 (StartLoop, id 114) and Tick29, the
/// WhileLoop decorator (id 129) over Tick28. Tick28 is a sequence of the selectors Tick7 and
/// Tick27. Tick7 tries Tick3 (IsTargetAlive then IsTargetOnSightRange) and falls back to Tick6
/// (EndLoop then BooleanFalse). Tick27 tries the attack sequence Tick17 and falls back to the
/// parallel Tick26 built around ChaseTarget.
/// </summary>
public class BTUnitAIT3 : Behave.Runtime.Tree
{
    /// <summary>
    /// Each agent node id owns three delegate fields: the AIF one runs only on an init tick, the
    /// ATF one replaces the agent's own Tick, and the ARF one replaces the agent's own Reset. A
    /// null tick or reset field makes TickAgent or ResetAgent fall back to sender.ActiveAgent; a
    /// null init field simply lets the tick step go ahead.
    /// </summary>
    private Behave.Runtime.TickForward AIFBooleanFalse;
    private Behave.Runtime.TickForward ATFBooleanFalse;
    private Behave.Runtime.ResetForward ARFBooleanFalse;
    private Behave.Runtime.TickForward AIFBooleanTrue;
    private Behave.Runtime.TickForward ATFBooleanTrue;
    private Behave.Runtime.ResetForward ARFBooleanTrue;
    private Behave.Runtime.TickForward AIFChaseTarget;
    private Behave.Runtime.TickForward ATFChaseTarget;
    private Behave.Runtime.ResetForward ARFChaseTarget;
    private Behave.Runtime.TickForward AIFEndLoop;
    private Behave.Runtime.TickForward ATFEndLoop;
    private Behave.Runtime.ResetForward ARFEndLoop;
    private Behave.Runtime.TickForward AIFIncrementAttackCounter;
    private Behave.Runtime.TickForward ATFIncrementAttackCounter;
    private Behave.Runtime.ResetForward ARFIncrementAttackCounter;
    private Behave.Runtime.TickForward AIFInitializeAttackCounter;
    private Behave.Runtime.TickForward ATFInitializeAttackCounter;
    private Behave.Runtime.ResetForward ARFInitializeAttackCounter;
    private Behave.Runtime.TickForward AIFIsTargetAlive;
    private Behave.Runtime.TickForward ATFIsTargetAlive;
    private Behave.Runtime.ResetForward ARFIsTargetAlive;
    private Behave.Runtime.TickForward AIFIsTargetOnAttackRange;
    private Behave.Runtime.TickForward ATFIsTargetOnAttackRange;
    private Behave.Runtime.ResetForward ARFIsTargetOnAttackRange;
    private Behave.Runtime.TickForward AIFIsTargetOnSightRange;
    private Behave.Runtime.TickForward ATFIsTargetOnSightRange;
    private Behave.Runtime.ResetForward ARFIsTargetOnSightRange;
    private Behave.Runtime.TickForward AIFNew_action;
    private Behave.Runtime.TickForward ATFNew_action;
    private Behave.Runtime.ResetForward ARFNew_action;
    private Behave.Runtime.TickForward AIFNormalAttack;
    private Behave.Runtime.TickForward ATFNormalAttack;
    private Behave.Runtime.ResetForward ARFNormalAttack;
    private Behave.Runtime.TickForward AIFPickSkillPattern;
    private Behave.Runtime.TickForward ATFPickSkillPattern;
    private Behave.Runtime.ResetForward ARFPickSkillPattern;
    private Behave.Runtime.TickForward AIFSetTrueWhenTargetIsDead;
    private Behave.Runtime.TickForward ATFSetTrueWhenTargetIsDead;
    private Behave.Runtime.ResetForward ARFSetTrueWhenTargetIsDead;
    private Behave.Runtime.TickForward AIFSetTrueWhenTargetOnAttackRange;
    private Behave.Runtime.TickForward ATFSetTrueWhenTargetOnAttackRange;
    private Behave.Runtime.ResetForward ARFSetTrueWhenTargetOnAttackRange;
    private Behave.Runtime.TickForward AIFSetTrueWhenTargetOutOfSightRange;
    private Behave.Runtime.TickForward ATFSetTrueWhenTargetOutOfSightRange;
    private Behave.Runtime.ResetForward ARFSetTrueWhenTargetOutOfSightRange;
    private Behave.Runtime.TickForward AIFStartLoop;
    private Behave.Runtime.TickForward ATFStartLoop;
    private Behave.Runtime.ResetForward ARFStartLoop;
    private Behave.Runtime.TickForward AIFUseSkillIfItsPossible;
    private Behave.Runtime.TickForward ATFUseSkillIfItsPossible;
    private Behave.Runtime.ResetForward ARFUseSkillIfItsPossible;
    /// <summary>
    /// The WhileLoop decorator (id 129) uses D-prefixed fields of the same three kinds; its tick
    /// result is not returned directly but steers what Tick29 does with its child.
    /// </summary>
    private Behave.Runtime.TickForward DIFWhileLoop;
    private Behave.Runtime.TickForward DTFWhileLoop;
    private Behave.Runtime.ResetForward DRFWhileLoop;
    /// <summary>
    /// rstN is set true whenever node N is ticked and cleared by ResetN, so a reset only touches
    /// nodes that ran since their last reset, and ResetAgent is never sent for a leaf that has not
    /// been ticked since it was last reset.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    /// <summary>
    /// idxN is the child a sequence or selector is currently on; it persists across tree ticks so a
    /// Running child resumes on the next call, and it returns to 0 only inside ResetN.
    /// </summary>
    private int idx3;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private int idx6;
    private bool rst6;
    private int idx7;
    private bool rst7;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private int idx12;
    private bool rst12;
    private bool rst13;
    private int idx14;
    private bool rst14;
    private bool rst15;
    private bool rst16;
    private int idx17;
    private bool rst17;
    private bool rst18;
    private bool rst19;
    private bool rst20;
    private bool rst21;
    private int idx22;
    private bool rst22;
    private bool rst23;
    private bool rst24;
    private int idx25;
    private bool rst25;
    /// <summary>
    /// comp26_0 to comp26_3 record which of Tick26's four children have finished with Success, so
    /// later calls skip them until Reset26 clears all four together.
    /// </summary>
    private bool comp26_0;
    private bool comp26_1;
    private bool comp26_2;
    private bool comp26_3;
    private bool rst26;
    private int idx27;
    private bool rst27;
    private int idx28;
    private bool rst28;
    private bool rst29;
    private int idx30;
    private bool rst30;
    
    /// <summary>
    /// Initialises the runtime core, binds the collection and sets the bookkeeping fields to the
    /// same values Reset restores afterwards (context 16, last action 124, last decorator 130).
    /// </summary>
    internal BTUnitAIT3(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent) : base()
    {
        Behave.Runtime.Core.Init();
        base.ActiveCollection = collection;
        base.ActiveContext = 16;
        base.LastTickedAction = 124;
        base.LastTicked = 124;
        base.ActiveID = 124;
        base.LastTickedDecorator = 130;
        // ActiveComponent starts at -1 and is overwritten with a node number from 0 to 30 by each
        // node method through SetActiveComponent.
        ActiveComponent = -1;
        // TickActive starts false, so a Reset issued before the first tick runs at once instead of
        // being deferred through ResetRequest.
        base.TickInit = false;
        base.TickActive = false;
        base.Init(agent);
        // With reflectAgent set, delegates are looked up on the agent object itself once base.Init
        // has run; with it clear, every node uses the agent's own Tick and Reset until forwards
        // are assigned through the setters.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Convenience overload that always reflects forwards from the agent.
    /// </summary>
    internal BTUnitAIT3(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
    {
    }
    /// <summary>
    /// initN is true while leaf N must start fresh: TickAgent receives it as the init argument,
    /// which makes the init delegate run. A leaf clears it while its agent keeps returning Running
    /// and sets it again on completion or reset; init29 follows its own rule in Tick29. All start
    /// true so the first tick of each leaf is an init tick.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private bool init4 = true;
    private bool init5 = true;
    private bool init8 = true;
    private bool init9 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init13 = true;
    private bool init15 = true;
    private bool init16 = true;
    private bool init18 = true;
    private bool init19 = true;
    private bool init20 = true;
    private bool init21 = true;
    private bool init23 = true;
    private bool init24 = true;
    private bool init29 = true;

    /// <summary>
    /// Parameterless constructor only prepares the runtime core; it leaves the agent, the
    /// collection and every forward delegate unset and performs no reflection.
    /// </summary>
    internal BTUnitAIT3() : base()
    {
        Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// Type used for EnumLibraryAttribute.
    /// </summary>
	public override System.Type LibraryActions { get { return typeof(BLUnitAI.ActionType); } }
    /// <summary>
    /// The update frequency of this tree.
    /// </summary>
    public override float Frequency { get { return 1f; } }
    /// <summary>
    /// The unique name of this type.
    /// </summary>
    public override string Name { get { return "AICollection/ChaseAndAttackOnlyInSightHero"; } }
    /// <summary>
    /// Returns the unique name of this tree.
    /// </summary>
    public override string ToString() { return Name; }
    /// <summary>
    /// Returns the exact amount of data (in bytes) required to store any instance 
    /// </summary>
    public override int DataSize { get { return 439; } }
    /// <summary>
    /// Every node method calls this first, so ActiveComponent names the node entered most recently
    /// during a walk; ActiveReferenceTree is cleared on each call.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    /// <summary>
    /// Ticks an instance of this BehaveTree and returns the execution result.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // TickActive stays true for the whole walk of the tree, which is what makes Reset postpone
        // itself if it is called from inside an agent callback.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // The tick time is taken from Resources.Time before any node runs.
        base.LastTickTime = Behave.Runtime.Resources.Time;
        // The whole walk uses the caller's sender, so leaves call sender.TickAgent and record the
        // last ticked action on sender; when sender is this tree, the calls come back to this
        // class's TickAgent and its delegates, and the fallback agent is the one just stored in
        // ActiveAgent.
        Behave.Runtime.BehaveResult result = Tick30(sender);
        // Agent and data are only exposed during the walk and are cleared before any deferred
        // reset runs.
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A Reset that arrived while TickActive was true only set ResetRequest; it is carried out
        // here, after TickActive is false, so the tree is rewound before the next tick, while the
        // result of the tick just finished is still returned.
        if (ResetRequest)
        {
            Reset(agent, sender, data);
        }
        return result;
    }
    /// <summary>
    /// Resets an instance of this BehaveTree.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Called mid-tick, the reset is postponed rather than rewinding nodes that are still on
        // the call stack; Tick performs it once the walk ends.
        if (base.TickActive)
        {
            ResetRequest = true;
            return;
        }
        // The request flag is cleared before the cascade so a completed reset leaves no pending
        // request behind.
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset30 cascades through every node below the root that ran since its last reset,
        // sending ResetAgent to each leaf whose rst flag is set.
        Reset30(sender);
        ActiveData = null;
        ActiveAgent = null;
        // Restores the same bookkeeping values that the agent constructor sets.
        base.LastTickedAction = 124;
        base.LastTickedDecorator = 130;
        base.ActiveContext = 16;
    }
    /// <summary>
    /// Forwards a tick to an AgentNode.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        // result starts as Success so that an init tick with no init delegate goes straight on to
        // the tick step.
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        // ActiveID and both parameters are exposed on the tree only for the duration of this call
        // and are cleared at the end whichever branch ran.
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // Each case follows one pattern: on an init tick the init delegate runs first, and only a
        // Failure from it stops there and is returned; Success or Running lets the tick go ahead
        // and is then overwritten. The tick delegate, if set, supplies the result, otherwise the
        // agent's own Tick does. Example: an init delegate returning Running followed by a tick
        // delegate returning Success yields Success.
        switch (id)
        {
        case 20:
            if (init)
            {
                if (AIFBooleanFalse != null)
                {
                    result = AIFBooleanFalse(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFBooleanFalse != null)
            {
                result = ATFBooleanFalse(sender);
                break;
            }
            // With no tick delegate for this id, the agent stored on sender decides the result.
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 21:
            if (init)
            {
                if (AIFBooleanTrue != null)
                {
                    result = AIFBooleanTrue(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFBooleanTrue != null)
            {
                result = ATFBooleanTrue(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 24:
            if (init)
            {
                if (AIFChaseTarget != null)
                {
                    result = AIFChaseTarget(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFChaseTarget != null)
            {
                result = ATFChaseTarget(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 110:
            if (init)
            {
                if (AIFSetTrueWhenTargetIsDead != null)
                {
                    result = AIFSetTrueWhenTargetIsDead(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFSetTrueWhenTargetIsDead != null)
            {
                result = ATFSetTrueWhenTargetIsDead(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 111:
            if (init)
            {
                if (AIFSetTrueWhenTargetOnAttackRange != null)
                {
                    result = AIFSetTrueWhenTargetOnAttackRange(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFSetTrueWhenTargetOnAttackRange != null)
            {
                result = ATFSetTrueWhenTargetOnAttackRange(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 112:
            if (init)
            {
                if (AIFSetTrueWhenTargetOutOfSightRange != null)
                {
                    result = AIFSetTrueWhenTargetOutOfSightRange(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFSetTrueWhenTargetOutOfSightRange != null)
            {
                result = ATFSetTrueWhenTargetOutOfSightRange(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 114:
            if (init)
            {
                if (AIFStartLoop != null)
                {
                    result = AIFStartLoop(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFStartLoop != null)
            {
                result = ATFStartLoop(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 118:
            if (init)
            {
                if (AIFUseSkillIfItsPossible != null)
                {
                    result = AIFUseSkillIfItsPossible(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFUseSkillIfItsPossible != null)
            {
                result = ATFUseSkillIfItsPossible(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 35:
            if (init)
            {
                if (AIFEndLoop != null)
                {
                    result = AIFEndLoop(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFEndLoop != null)
            {
                result = ATFEndLoop(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 39:
            if (init)
            {
                if (AIFIncrementAttackCounter != null)
                {
                    result = AIFIncrementAttackCounter(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFIncrementAttackCounter != null)
            {
                result = ATFIncrementAttackCounter(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 42:
            if (init)
            {
                if (AIFInitializeAttackCounter != null)
                {
                    result = AIFInitializeAttackCounter(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFInitializeAttackCounter != null)
            {
                result = ATFInitializeAttackCounter(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 59:
            if (init)
            {
                if (AIFIsTargetAlive != null)
                {
                    result = AIFIsTargetAlive(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFIsTargetAlive != null)
            {
                result = ATFIsTargetAlive(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 61:
            if (init)
            {
                if (AIFIsTargetOnAttackRange != null)
                {
                    result = AIFIsTargetOnAttackRange(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFIsTargetOnAttackRange != null)
            {
                result = ATFIsTargetOnAttackRange(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 62:
            if (init)
            {
                if (AIFIsTargetOnSightRange != null)
                {
                    result = AIFIsTargetOnSightRange(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFIsTargetOnSightRange != null)
            {
                result = ATFIsTargetOnSightRange(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 71:
            if (init)
            {
                if (AIFNew_action != null)
                {
                    result = AIFNew_action(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFNew_action != null)
            {
                result = ATFNew_action(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 72:
            if (init)
            {
                if (AIFNormalAttack != null)
                {
                    result = AIFNormalAttack(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFNormalAttack != null)
            {
                result = ATFNormalAttack(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        case 75:
            if (init)
            {
                if (AIFPickSkillPattern != null)
                {
                    result = AIFPickSkillPattern(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (ATFPickSkillPattern != null)
            {
                result = ATFPickSkillPattern(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        // The decorator id is dispatched like the action ids; Tick29 reads its result to decide
        // whether to run the body, stop, or keep repeating it.
        case 129:
            if (init)
            {
                if (DIFWhileLoop != null)
                {
                    result = DIFWhileLoop(sender);
                }
                if (result == Behave.Runtime.BehaveResult.Failure)
                {
                    break;
                }
            }
            if (DTFWhileLoop != null)
            {
                result = DTFWhileLoop(sender);
                break;
            }
            result = sender.ActiveAgent.Tick(sender);
            break;
        // An id with no case is logged and treated as Failure, which makes the calling leaf reset
        // itself and fail.
        default:
        	Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
            result = Behave.Runtime.BehaveResult.Failure;
            break;
        }
        // Clearing these after every dispatch keeps one leaf's id and parameters from being seen
        // during the next leaf's call.
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
        return result;
    }
    /// <summary>
    /// Resets an AgentNode of this BehaveTree.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        // Same routing as TickAgent but for resets: the reset delegate when attached, otherwise
        // the agent's own Reset. Unknown ids are ignored silently, unlike TickAgent, which logs
        // them.
        switch (id)
        {
        case 20:
            if (ARFBooleanFalse != null)
            {
                ARFBooleanFalse(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 21:
            if (ARFBooleanTrue != null)
            {
                ARFBooleanTrue(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 24:
            if (ARFChaseTarget != null)
            {
                ARFChaseTarget(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 110:
            if (ARFSetTrueWhenTargetIsDead != null)
            {
                ARFSetTrueWhenTargetIsDead(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 111:
            if (ARFSetTrueWhenTargetOnAttackRange != null)
            {
                ARFSetTrueWhenTargetOnAttackRange(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 112:
            if (ARFSetTrueWhenTargetOutOfSightRange != null)
            {
                ARFSetTrueWhenTargetOutOfSightRange(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 114:
            if (ARFStartLoop != null)
            {
                ARFStartLoop(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 118:
            if (ARFUseSkillIfItsPossible != null)
            {
                ARFUseSkillIfItsPossible(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 35:
            if (ARFEndLoop != null)
            {
                ARFEndLoop(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 39:
            if (ARFIncrementAttackCounter != null)
            {
                ARFIncrementAttackCounter(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 42:
            if (ARFInitializeAttackCounter != null)
            {
                ARFInitializeAttackCounter(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 59:
            if (ARFIsTargetAlive != null)
            {
                ARFIsTargetAlive(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 61:
            if (ARFIsTargetOnAttackRange != null)
            {
                ARFIsTargetOnAttackRange(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 62:
            if (ARFIsTargetOnSightRange != null)
            {
                ARFIsTargetOnSightRange(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 71:
            if (ARFNew_action != null)
            {
                ARFNew_action(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 72:
            if (ARFNormalAttack != null)
            {
                ARFNormalAttack(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 75:
            if (ARFPickSkillPattern != null)
            {
                ARFPickSkillPattern(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        case 129:
            if (DRFWhileLoop != null)
            {
                DRFWhileLoop(sender);
            }
            else
            {
                sender.ActiveAgent.Reset(sender);
            }
            break;
        default:
            break;
        }
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }
    /// <summary>
    /// Dynamically assigns aTickForward delegate to its' respective node.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        // Stores the init delegate for the given id, replacing any earlier one; storing null makes
        // TickAgent skip the init step for that id. Ids without a case return false and change
        // nothing, and id 129 writes the decorator field.
        switch (id)
        {
        case 20:
            AIFBooleanFalse = forward;
            break;
        case 21:
            AIFBooleanTrue = forward;
            break;
        case 24:
            AIFChaseTarget = forward;
            break;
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
        case 118:
            AIFUseSkillIfItsPossible = forward;
            break;
        case 35:
            AIFEndLoop = forward;
            break;
        case 39:
            AIFIncrementAttackCounter = forward;
            break;
        case 42:
            AIFInitializeAttackCounter = forward;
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
        case 75:
            AIFPickSkillPattern = forward;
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
    /// Dynamically assigns aTickForward delegate to its' respective node.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        // Stores the tick delegate for the given id, replacing any earlier one; storing null sends
        // that id back to the agent's own Tick. Ids without a case return false and change
        // nothing.
        switch (id)
        {
        case 20:
            ATFBooleanFalse = forward;
            break;
        case 21:
            ATFBooleanTrue = forward;
            break;
        case 24:
            ATFChaseTarget = forward;
            break;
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
        case 118:
            ATFUseSkillIfItsPossible = forward;
            break;
        case 35:
            ATFEndLoop = forward;
            break;
        case 39:
            ATFIncrementAttackCounter = forward;
            break;
        case 42:
            ATFInitializeAttackCounter = forward;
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
        case 75:
            ATFPickSkillPattern = forward;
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
    /// Dynamically assigns a ResetForward delegate to its' respective node.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        // Stores the reset delegate for the given id; storing null sends that id's resets back to
        // the agent's own Reset. Ids without a case return false and change nothing.
        switch (id)
        {
        case 20:
            ARFBooleanFalse = forward;
            break;
        case 21:
            ARFBooleanTrue = forward;
            break;
        case 24:
            ARFChaseTarget = forward;
            break;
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
        case 118:
            ARFUseSkillIfItsPossible = forward;
            break;
        case 35:
            ARFEndLoop = forward;
            break;
        case 39:
            ARFIncrementAttackCounter = forward;
            break;
        case 42:
            ARFInitializeAttackCounter = forward;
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
        case 75:
            ARFPickSkillPattern = forward;
            break;
        case 129:
            DRFWhileLoop = forward;
            break;
        default:
            return false;
        }
        return true;
    }/// <summary>
    /// Resets assigned forwards to default.
    /// </summary>
    public override void ResetForwards(object target)
    {
        // Each of the 54 forward fields is handed by reference to Resources.ClearDelegate together
        // with target, covering the init, tick and reset delegates of all 18 ids including the
        // decorator.
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFBooleanFalse, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFBooleanFalse, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFBooleanFalse, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFBooleanTrue, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFBooleanTrue, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFBooleanTrue, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFChaseTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFChaseTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFChaseTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEndLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEndLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEndLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIncrementAttackCounter, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIncrementAttackCounter, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIncrementAttackCounter, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFInitializeAttackCounter, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFInitializeAttackCounter, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFInitializeAttackCounter, target);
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
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPickSkillPattern, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPickSkillPattern, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPickSkillPattern, target);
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
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFUseSkillIfItsPossible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFUseSkillIfItsPossible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFUseSkillIfItsPossible, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileLoop, target);
    }
    /// <summary>
    /// Reflects method calls from a target type instance.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target leaves every delegate as it is. Otherwise each of the 18 ids is paired
        // with a method name formed from its node name plus Action, or Decorator for id 129, and
        // the base class does the lookup on target.
        if (target != null)
        {
            base.ReflectForwards(target, 20, "BooleanFalseAction");
            base.ReflectForwards(target, 21, "BooleanTrueAction");
            base.ReflectForwards(target, 24, "ChaseTargetAction");
            base.ReflectForwards(target, 35, "EndLoopAction");
            base.ReflectForwards(target, 39, "IncrementAttackCounterAction");
            base.ReflectForwards(target, 42, "InitializeAttackCounterAction");
            base.ReflectForwards(target, 59, "IsTargetAliveAction");
            base.ReflectForwards(target, 61, "IsTargetOnAttackRangeAction");
            base.ReflectForwards(target, 62, "IsTargetOnSightRangeAction");
            base.ReflectForwards(target, 71, "New_actionAction");
            base.ReflectForwards(target, 72, "NormalAttackAction");
            base.ReflectForwards(target, 75, "PickSkillPatternAction");
            base.ReflectForwards(target, 110, "SetTrueWhenTargetIsDeadAction");
            base.ReflectForwards(target, 111, "SetTrueWhenTargetOnAttackRangeAction");
            base.ReflectForwards(target, 112, "SetTrueWhenTargetOutOfSightRangeAction");
            base.ReflectForwards(target, 114, "StartLoopAction");
            base.ReflectForwards(target, 118, "UseSkillIfItsPossibleAction");
            base.ReflectForwards(target, 129, "WhileLoopDecorator");
        }
    }
    /// <summary>
    /// Leaf for StartLoop (id 114), first child of the root sequence; it passes 7992 as the float
    /// parameter, which the agent can read as ActiveFloatParameter during the call and which is
    /// passed again on reset.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        // Marking rst0 before ticking ensures a later Reset0 reaches the agent even if this call
        // leaves it Running.
        rst0 = true;
        SetActiveComponent(0);
        Behave.Runtime.BehaveResult result = sender.TickAgent(114, init0, sender, string.Empty, 7992f);
        // The action id is recorded on sender, the same tree whose TickAgent was just called.
        sender.LastTickedAction = 114;
        // init0 stays false only while the agent reports Running, so the init delegate runs once
        // per attempt: on the first tick and on the tick after any completion or reset.
        init0 = result != Behave.Runtime.BehaveResult.Running;
        // A finished leaf resets itself at once, so the agent's reset step runs after every
        // Success or Failure, not only when the whole tree is reset; the result itself passes up
        // unchanged.
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset0(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset0(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Guarded by rst0, so it does nothing unless the leaf ran since its last reset, for example
    /// when Reset30 follows a Tick0 that already reset itself on Success.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if (!rst0)
        {
            return;
        }
        // init0 goes back to true before the agent reset, so the next tick of this leaf is an init
        // tick.
        init0 = true;
        sender.ResetAgent(114, sender, string.Empty, 7992f);
        rst0 = false;
    }
    /// <summary>
    /// Leaf for IsTargetAlive (id 59), first child of the sequence Tick3; same pattern as Tick0
    /// with a float parameter of 0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        Behave.Runtime.BehaveResult result = sender.TickAgent(59, init1, sender, string.Empty, 0);
        sender.LastTickedAction = 59;
        init1 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds the IsTargetAlive leaf; reached from Reset3 as well as from Tick1 itself on
    /// completion.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender)
    {
        if (!rst1)
        {
            return;
        }
        init1 = true;
        sender.ResetAgent(59, sender, string.Empty, 0);
        rst1 = false;
    }
    /// <summary>
    /// Leaf for IsTargetOnSightRange (id 62), second child of Tick3, reached only after Tick1 has
    /// succeeded.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = sender.TickAgent(62, init2, sender, string.Empty, 0);
        sender.LastTickedAction = 62;
        init2 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset2(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset2(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset2(Behave.Runtime.Tree sender)
    {
        if (!rst2)
        {
            return;
        }
        init2 = true;
        sender.ResetAgent(62, sender, string.Empty, 0);
        rst2 = false;
    }
    /// <summary>
    /// Sequence over Tick1 then Tick2: it succeeds only when both succeed in order and fails as
    /// soon as either fails.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        Behave.Runtime.BehaveResult result;
        switch (idx3)
        {
            case 0:
                result = Tick1(sender);
                break;
            case 1:
                result = Tick2(sender);
                break;
            // An index past the last child counts as an already finished sequence and reports
            // Success after resetting.
            default:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             // A successful child advances idx3 and the node re-enters itself in the same call, so
             // Tick2 runs at once instead of on the next tree tick. Example: Tick1 succeeds, idx3
             // becomes 1 and Tick3 recurses into Tick2; if Tick2 then succeeds, idx3 becomes 2,
             // Reset3 runs and Success is returned.
             if (++idx3 >= 2)
            {
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            if (idx3 - 1 == 0) return Tick3(sender);
            if (idx3 - 1 == 1) return Tick3(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            // A failing child fails the whole sequence, and Reset3 rewinds idx3 and any child
            // still flagged.
            Reset3(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        // A Running child keeps idx3 where it is, so the next tree tick resumes at that same
        // child.
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx3 and then resets both children; each child's own rst flag decides whether its
    /// agent is really reset.
    /// </summary>
    private void Reset3(Behave.Runtime.Tree sender)
    {
        if (!rst3)
        {
            return;
        }
        idx3 = 0;
        Reset1(sender);
        Reset2(sender);
        rst3 = false;
    }
    /// <summary>
    /// Leaf for EndLoop (id 35, float 7992), first child of Tick6. Tick21 and Tick24 tick the same
    /// id; each of these leaves keeps its own init and rst flags while all three share the EndLoop
    /// delegates.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        Behave.Runtime.BehaveResult result = sender.TickAgent(35, init4, sender, string.Empty, 7992f);
        sender.LastTickedAction = 35;
        init4 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset4(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset4(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset4(Behave.Runtime.Tree sender)
    {
        if (!rst4)
        {
            return;
        }
        init4 = true;
        sender.ResetAgent(35, sender, string.Empty, 7992f);
        rst4 = false;
    }
    /// <summary>
    /// Leaf for BooleanFalse (id 20); once Tick4 has succeeded, its result becomes the result of
    /// Tick6.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        Behave.Runtime.BehaveResult result = sender.TickAgent(20, init5, sender, string.Empty, 0);
        sender.LastTickedAction = 20;
        init5 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset5(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset5(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset5(Behave.Runtime.Tree sender)
    {
        if (!rst5)
        {
            return;
        }
        init5 = true;
        sender.ResetAgent(20, sender, string.Empty, 0);
        rst5 = false;
    }
    /// <summary>
    /// Sequence of Tick4 then Tick5 that Tick7 falls back to when Tick3 fails; it advances and
    /// recurses exactly like Tick3, so an EndLoop Success moves straight on to BooleanFalse in the
    /// same call.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        Behave.Runtime.BehaveResult result;
        switch (idx6)
        {
            case 0:
                result = Tick4(sender);
                break;
            case 1:
                result = Tick5(sender);
                break;
            default:
                Reset6(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             if (++idx6 >= 2)
            {
                Reset6(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            if (idx6 - 1 == 0) return Tick6(sender);
            if (idx6 - 1 == 1) return Tick6(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset6(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx6 and resets whichever of the two leaves ran since their last reset.
    /// </summary>
    private void Reset6(Behave.Runtime.Tree sender)
    {
        if (!rst6)
        {
            return;
        }
        idx6 = 0;
        Reset4(sender);
        Reset5(sender);
        rst6 = false;
    }
    /// <summary>
    /// Selector over Tick3 then Tick6: it succeeds with the first child that succeeds and fails
    /// only when both fail.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        Behave.Runtime.BehaveResult result;
        switch (idx7)
        {
            case 0:
                result = Tick3(sender);
                break;
            case 1:
                result = Tick6(sender);
                break;
            // Past the last child a selector reports Failure, the mirror of a sequence's default.
            default:
                Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Failure:
        {
             // Here Failure is what advances the index. Example: Tick3 fails, idx7 becomes 1 and
             // Tick7 recurses to tick Tick6 in the same call; if Tick6 fails too, idx7 reaches 2,
             // Tick7 fails and so does Tick28.
             if (++idx7 >= 2)
            {
                Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            if (idx7 - 1 == 0) return Tick7(sender);
            if (idx7 - 1 == 1) return Tick7(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Success:
        {
            // The first success ends the selector; later children are not ticked.
            Reset7(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Cascades into both sub-sequences, which in turn reset whichever leaves ran.
    /// </summary>
    private void Reset7(Behave.Runtime.Tree sender)
    {
        if (!rst7)
        {
            return;
        }
        idx7 = 0;
        Reset3(sender);
        Reset6(sender);
        rst7 = false;
    }
    /// <summary>
    /// Leaf for IsTargetOnAttackRange (id 61), first step of the attack sequence Tick17; its
    /// Failure fails Tick17 and hands control to Tick27's fallback, Tick26.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        Behave.Runtime.BehaveResult result = sender.TickAgent(61, init8, sender, string.Empty, 0);
        sender.LastTickedAction = 61;
        init8 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset8(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset8(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset8(Behave.Runtime.Tree sender)
    {
        if (!rst8)
        {
            return;
        }
        init8 = true;
        sender.ResetAgent(61, sender, string.Empty, 0);
        rst8 = false;
    }
    /// <summary>
    /// Leaf for UseSkillIfItsPossible (id 118), first child of the sequence Tick12.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        Behave.Runtime.BehaveResult result = sender.TickAgent(118, init9, sender, string.Empty, 0);
        sender.LastTickedAction = 118;
        init9 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset9(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset9(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset9(Behave.Runtime.Tree sender)
    {
        if (!rst9)
        {
            return;
        }
        init9 = true;
        sender.ResetAgent(118, sender, string.Empty, 0);
        rst9 = false;
    }
    /// <summary>
    /// Leaf for InitializeAttackCounter (id 42), ticked only after Tick9 succeeds.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        Behave.Runtime.BehaveResult result = sender.TickAgent(42, init10, sender, string.Empty, 0);
        sender.LastTickedAction = 42;
        init10 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset10(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset10(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset10(Behave.Runtime.Tree sender)
    {
        if (!rst10)
        {
            return;
        }
        init10 = true;
        sender.ResetAgent(42, sender, string.Empty, 0);
        rst10 = false;
    }
    /// <summary>
    /// Leaf for PickSkillPattern (id 75), last child of Tick12.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        Behave.Runtime.BehaveResult result = sender.TickAgent(75, init11, sender, string.Empty, 0);
        sender.LastTickedAction = 75;
        init11 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset11(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset11(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset11(Behave.Runtime.Tree sender)
    {
        if (!rst11)
        {
            return;
        }
        init11 = true;
        sender.ResetAgent(75, sender, string.Empty, 0);
        rst11 = false;
    }
    /// <summary>
    /// Three-child sequence over Tick9, Tick10 and Tick11; it can run all three in one call when
    /// each succeeds at once, because every success re-enters Tick12.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        Behave.Runtime.BehaveResult result;
        switch (idx12)
        {
            case 0:
                result = Tick9(sender);
                break;
            case 1:
                result = Tick10(sender);
                break;
            case 2:
                result = Tick11(sender);
                break;
            default:
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             // The limit is the child count of 3. Example: idx12 goes 0, 1, 2 through two
             // recursions, and the third success makes it 3, so the sequence resets and returns
             // Success.
             if (++idx12 >= 3)
            {
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            if (idx12 - 1 == 0) return Tick12(sender);
            if (idx12 - 1 == 1) return Tick12(sender);
            if (idx12 - 1 == 2) return Tick12(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            // Any failure, for example from Tick9, fails the sequence, and Tick14 then falls back
            // to Tick13.
            Reset12(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx12 and resets the three skill leaves in order, each guarded by its own rst flag.
    /// </summary>
    private void Reset12(Behave.Runtime.Tree sender)
    {
        if (!rst12)
        {
            return;
        }
        idx12 = 0;
        Reset9(sender);
        Reset10(sender);
        Reset11(sender);
        rst12 = false;
    }
    /// <summary>
    /// Leaf for BooleanTrue (id 21), the fallback child of Tick14.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);
        Behave.Runtime.BehaveResult result = sender.TickAgent(21, init13, sender, string.Empty, 0);
        sender.LastTickedAction = 21;
        init13 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset13(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset13(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset13(Behave.Runtime.Tree sender)
    {
        if (!rst13)
        {
            return;
        }
        init13 = true;
        sender.ResetAgent(21, sender, string.Empty, 0);
        rst13 = false;
    }
    /// <summary>
    /// Selector of Tick12 then Tick13: Tick14 fails only when the skill sequence fails and Tick13
    /// fails too, and a Running child in either keeps the whole attack sequence Tick17 Running.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        Behave.Runtime.BehaveResult result;
        switch (idx14)
        {
            case 0:
                result = Tick12(sender);
                break;
            case 1:
                result = Tick13(sender);
                break;
            default:
                Reset14(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Failure:
        {
             if (++idx14 >= 2)
            {
                Reset14(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            if (idx14 - 1 == 0) return Tick14(sender);
            if (idx14 - 1 == 1) return Tick14(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset14(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx14 so the next attempt tries the skill sequence again before BooleanTrue.
    /// </summary>
    private void Reset14(Behave.Runtime.Tree sender)
    {
        if (!rst14)
        {
            return;
        }
        idx14 = 0;
        Reset12(sender);
        Reset13(sender);
        rst14 = false;
    }
    /// <summary>
    /// Leaf for NormalAttack (id 72), third step of Tick17, reached once Tick14 has succeeded.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
    {
        rst15 = true;
        SetActiveComponent(15);
        Behave.Runtime.BehaveResult result = sender.TickAgent(72, init15, sender, string.Empty, 0);
        sender.LastTickedAction = 72;
        init15 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset15(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset15(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset15(Behave.Runtime.Tree sender)
    {
        if (!rst15)
        {
            return;
        }
        init15 = true;
        sender.ResetAgent(72, sender, string.Empty, 0);
        rst15 = false;
    }
    /// <summary>
    /// Leaf for IncrementAttackCounter (id 39), last step of Tick17.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
    {
        rst16 = true;
        SetActiveComponent(16);
        Behave.Runtime.BehaveResult result = sender.TickAgent(39, init16, sender, string.Empty, 0);
        sender.LastTickedAction = 39;
        init16 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset16(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset16(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset16(Behave.Runtime.Tree sender)
    {
        if (!rst16)
        {
            return;
        }
        init16 = true;
        sender.ResetAgent(39, sender, string.Empty, 0);
        rst16 = false;
    }
    /// <summary>
    /// Four-step sequence: Tick8, the selector Tick14, Tick15, then Tick16. Success needs all four;
    /// idx17 keeps the current step across ticks, so a Running NormalAttack is resumed without
    /// ticking Tick8 again until the sequence finishes or is reset.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
    {
        rst17 = true;
        SetActiveComponent(17);
        Behave.Runtime.BehaveResult result;
        switch (idx17)
        {
            case 0:
                result = Tick8(sender);
                break;
            case 1:
                result = Tick14(sender);
                break;
            case 2:
                result = Tick15(sender);
                break;
            case 3:
                result = Tick16(sender);
                break;
            default:
                Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             // The limit is 4, the number of steps; each earlier success re-enters Tick17 to start
             // the next step in the same call.
             if (++idx17 >= 4)
            {
                Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            if (idx17 - 1 == 0) return Tick17(sender);
            if (idx17 - 1 == 1) return Tick17(sender);
            if (idx17 - 1 == 2) return Tick17(sender);
            if (idx17 - 1 == 3) return Tick17(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset17(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx17 and cascades into all four steps, including the nested skill selector.
    /// </summary>
    private void Reset17(Behave.Runtime.Tree sender)
    {
        if (!rst17)
        {
            return;
        }
        idx17 = 0;
        Reset8(sender);
        Reset14(sender);
        Reset15(sender);
        Reset16(sender);
        rst17 = false;
    }
    /// <summary>
    /// Leaf for ChaseTarget (id 24) whose result is inverted: agent Success becomes Failure, which
    /// fails the parallel Tick26, and agent Failure becomes Success, which sets comp26_0. Running
    /// passes through unchanged.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
    {
        rst18 = true;
        SetActiveComponent(18);
        Behave.Runtime.BehaveResult result = sender.TickAgent(24, init18, sender, string.Empty, 0);
        sender.LastTickedAction = 24;
        init18 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            // The leaf resets itself on either outcome before the inverted value is returned.
            Reset18(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset18(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset18(Behave.Runtime.Tree sender)
    {
        if (!rst18)
        {
            return;
        }
        init18 = true;
        sender.ResetAgent(24, sender, string.Empty, 0);
        rst18 = false;
    }
    /// <summary>
    /// Leaf for SetTrueWhenTargetOnAttackRange (id 111), inverted like Tick18: an agent Success
    /// fails Tick26 and an agent Failure completes this child.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
    {
        rst19 = true;
        SetActiveComponent(19);
        Behave.Runtime.BehaveResult result = sender.TickAgent(111, init19, sender, string.Empty, 0);
        sender.LastTickedAction = 111;
        init19 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset19(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset19(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset19(Behave.Runtime.Tree sender)
    {
        if (!rst19)
        {
            return;
        }
        init19 = true;
        sender.ResetAgent(111, sender, string.Empty, 0);
        rst19 = false;
    }
    /// <summary>
    /// Leaf for SetTrueWhenTargetIsDead (id 110), first child of Tick22; its result is passed up as
    /// is.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
    {
        rst20 = true;
        SetActiveComponent(20);
        Behave.Runtime.BehaveResult result = sender.TickAgent(110, init20, sender, string.Empty, 0);
        sender.LastTickedAction = 110;
        init20 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset20(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset20(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset20(Behave.Runtime.Tree sender)
    {
        if (!rst20)
        {
            return;
        }
        init20 = true;
        sender.ResetAgent(110, sender, string.Empty, 0);
        rst20 = false;
    }
    /// <summary>
    /// Leaf for EndLoop (id 35, float 7992), run only after Tick20 succeeds.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
    {
        rst21 = true;
        SetActiveComponent(21);
        Behave.Runtime.BehaveResult result = sender.TickAgent(35, init21, sender, string.Empty, 7992f);
        sender.LastTickedAction = 35;
        init21 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset21(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset21(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset21(Behave.Runtime.Tree sender)
    {
        if (!rst21)
        {
            return;
        }
        init21 = true;
        sender.ResetAgent(35, sender, string.Empty, 7992f);
        rst21 = false;
    }
    /// <summary>
    /// Sequence of Tick20 then Tick21 whose overall result is inverted: both succeeding gives
    /// Failure and either failing gives Success. Example: Tick20 succeeds, idx22 becomes 1 and the
    /// node recurses; Tick21 succeeds, idx22 becomes 2, Reset22 runs and Failure is returned, which
    /// fails Tick26.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
    {
        rst22 = true;
        SetActiveComponent(22);
        Behave.Runtime.BehaveResult result;
        switch (idx22)
        {
            case 0:
                result = Tick20(sender);
                break;
            case 1:
                result = Tick21(sender);
                break;
            // An out-of-range index also reports Failure here, matching the inverted success case.
            default:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             if (++idx22 >= 2)
            {
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            if (idx22 - 1 == 0) return Tick22(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            // A failing child ends the node with Success, which sets comp26_2 in the parallel.
            Reset22(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx22 and resets both leaves if they ran.
    /// </summary>
    private void Reset22(Behave.Runtime.Tree sender)
    {
        if (!rst22)
        {
            return;
        }
        idx22 = 0;
        Reset20(sender);
        Reset21(sender);
        rst22 = false;
    }
    /// <summary>
    /// Leaf for SetTrueWhenTargetOutOfSightRange (id 112), first child of Tick25.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);
        Behave.Runtime.BehaveResult result = sender.TickAgent(112, init23, sender, string.Empty, 0);
        sender.LastTickedAction = 112;
        init23 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset23(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset23(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset23(Behave.Runtime.Tree sender)
    {
        if (!rst23)
        {
            return;
        }
        init23 = true;
        sender.ResetAgent(112, sender, string.Empty, 0);
        rst23 = false;
    }
    /// <summary>
    /// Third leaf for EndLoop (id 35, float 7992), run only after Tick23 succeeds.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
    {
        rst24 = true;
        SetActiveComponent(24);
        Behave.Runtime.BehaveResult result = sender.TickAgent(35, init24, sender, string.Empty, 7992f);
        sender.LastTickedAction = 35;
        init24 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset24(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset24(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset24(Behave.Runtime.Tree sender)
    {
        if (!rst24)
        {
            return;
        }
        init24 = true;
        sender.ResetAgent(35, sender, string.Empty, 7992f);
        rst24 = false;
    }
    /// <summary>
    /// Inverted two-step sequence like Tick22, over Tick23 and Tick24: Failure only when both
    /// succeed, Success as soon as either fails, Running while the current child runs.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);
        Behave.Runtime.BehaveResult result;
        switch (idx25)
        {
            case 0:
                result = Tick23(sender);
                break;
            case 1:
                result = Tick24(sender);
                break;
            default:
                Reset25(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             if (++idx25 >= 2)
            {
                Reset25(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            if (idx25 - 1 == 0) return Tick25(sender);
            if (idx25 - 1 == 1) return Tick25(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset25(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Rewinds idx25 and resets both leaves if they ran.
    /// </summary>
    private void Reset25(Behave.Runtime.Tree sender)
    {
        if (!rst25)
        {
            return;
        }
        idx25 = 0;
        Reset23(sender);
        Reset24(sender);
        rst25 = false;
    }
    /// <summary>
    /// Parallel node over Tick18, Tick19, Tick22 and Tick25. Each child not yet completed with
    /// Success is ticked on every call, in order, even after an earlier child failed in the same
    /// call, so one call can tick all four. Any failure fails the node, all four completed gives
    /// Success, and otherwise it stays Running with finished children skipped on later calls.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);
        // failed is local, so a failure only matters in the call where it happens; Running results
        // leave both failed and the comp flags unchanged.
        bool failed = false;
        if (!comp26_0)
        {
            switch (Tick18(sender))
            {
            case Behave.Runtime.BehaveResult.Success: comp26_0 = true; break;
            case Behave.Runtime.BehaveResult.Failure: failed = true; break;
            }
        }
        if (!comp26_1)
        {
            switch (Tick19(sender))
            {
            case Behave.Runtime.BehaveResult.Success: comp26_1 = true; break;
            case Behave.Runtime.BehaveResult.Failure: failed = true; break;
            }
        }
        if (!comp26_2)
        {
            switch (Tick22(sender))
            {
            case Behave.Runtime.BehaveResult.Success: comp26_2 = true; break;
            case Behave.Runtime.BehaveResult.Failure: failed = true; break;
            }
        }
        if (!comp26_3)
        {
            switch (Tick25(sender))
            {
            case Behave.Runtime.BehaveResult.Success: comp26_3 = true; break;
            case Behave.Runtime.BehaveResult.Failure: failed = true; break;
            }
        }
        /*  Evaluate end-result.  */
        if (failed)
        {
            // Failure wins over completion: Reset26 clears every comp flag and resets every ticked
            // child, including ones still Running. Example: Tick18 returns Running and Tick19
            // returns Failure because its agent succeeded, so Tick26 fails and id 24 receives
            // ResetAgent.
            Reset26(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        // Success needs all four flags, which may be set across several calls, for example Tick18
        // on the first call and the other three on the second.
        if (comp26_0 && comp26_1 && comp26_2 && comp26_3)
        {
            Reset26(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    /// <summary>
    /// Clears all four completion flags before resetting the children, so the next attempt ticks
    /// every child again.
    /// </summary>
    private void Reset26(Behave.Runtime.Tree sender)
    {
        if (!rst26)
        {
            return;
        }
        comp26_0 = false;
        comp26_1 = false;
        comp26_2 = false;
        comp26_3 = false;
        Reset18(sender);
        Reset19(sender);
        Reset22(sender);
        Reset25(sender);
        rst26 = false;
    }
    /// <summary>
    /// Selector over the attack sequence Tick17 and the parallel Tick26: Tick26 is only ticked
    /// after Tick17 fails, and Tick27 fails only when both fail.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
    {
        rst27 = true;
        SetActiveComponent(27);
        Behave.Runtime.BehaveResult result;
        switch (idx27)
        {
            case 0:
                result = Tick17(sender);
                break;
            case 1:
                result = Tick26(sender);
                break;
            default:
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Failure:
        {
             if (++idx27 >= 2)
            {
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }
            // A Tick17 failure moves idx27 to 1 and Tick27 recurses, so Tick26 starts in the same
            // call.
            if (idx27 - 1 == 0) return Tick27(sender);
            if (idx27 - 1 == 1) return Tick27(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Success:
        {
            Reset27(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resetting clears idx27, so the next attempt tries the attack sequence first again.
    /// </summary>
    private void Reset27(Behave.Runtime.Tree sender)
    {
        if (!rst27)
        {
            return;
        }
        idx27 = 0;
        Reset17(sender);
        Reset26(sender);
        rst27 = false;
    }
    /// <summary>
    /// Sequence of the selectors Tick7 and Tick27, forming the body repeated under the WhileLoop
    /// decorator; Tick27 is reached only when Tick7 succeeds, and a Tick7 failure fails Tick28 at
    /// once.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);
        Behave.Runtime.BehaveResult result;
        switch (idx28)
        {
            case 0:
                result = Tick7(sender);
                break;
            case 1:
                result = Tick27(sender);
                break;
            default:
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             // Both steps succeeding gives Success and resets idx28, so the body starts again from
             // Tick7 the next time it is ticked.
             if (++idx28 >= 2)
            {
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            if (idx28 - 1 == 0) return Tick28(sender);
            if (idx28 - 1 == 1) return Tick28(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            Reset28(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    private void Reset28(Behave.Runtime.Tree sender)
    {
        if (!rst28)
        {
            return;
        }
        idx28 = 0;
        Reset7(sender);
        Reset27(sender);
        rst28 = false;
    }
    /// <summary>
    /// WhileLoop decorator (id 129) around Tick28. The decorator's own result is read before the
    /// child on each call: Success lets the child run and ends the decorator with the child's
    /// result; Failure ends it with Success without ticking the child; Running ticks the child and
    /// restarts it whenever it completes, so the body repeats while the decorator keeps returning
    /// Running.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
    {
        rst29 = true;
        SetActiveComponent(29);
        Behave.Runtime.BehaveResult result = sender.TickAgent(129, init29, sender, string.Empty, 7992f);
        // Recorded as LastTickedDecorator rather than LastTickedAction, and init29 is not derived
        // from the result the way leaf init flags are.
        sender.LastTickedDecorator = 129;
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
            // With a Success from the decorator, a finished child finishes the decorator too,
            // passing its result up after Reset29.
            switch (Tick28(sender))
            {
                case Behave.Runtime.BehaveResult.Success: { Reset29(sender); return Behave.Runtime.BehaveResult.Success; }
                case Behave.Runtime.BehaveResult.Failure: { Reset29(sender); return Behave.Runtime.BehaveResult.Failure; }
            }
            // Reached when the child is still Running; clearing init29 makes later decorator ticks
            // non-init ticks until Reset29 runs.
            init29 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            // A failing decorator ends the loop and reports Success, which then completes the root
            // sequence Tick30; Reset29 also rewinds the body through Reset28.
            Reset29(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        default:
        {
            // While the decorator is Running, a finished child is reset on its own with Reset28,
            // not Reset29, so the decorator's agent is not reset and init29 stays false. Example:
            // Tick7 fails, so Tick28 fails, Reset28 rewinds idx28 and this call still returns
            // Running; the next tree tick starts Tick28 again from Tick7.
            switch (Tick28(sender))
            {
                case Behave.Runtime.BehaveResult.Success:
                case Behave.Runtime.BehaveResult.Failure:
                    { Reset28(sender); break; }
            }
            init29 = false;
            return Behave.Runtime.BehaveResult.Running;
        }
        }
    }
    /// <summary>
    /// Sets init29 true and resets the decorator's agent with the same float parameter, then
    /// rewinds the body.
    /// </summary>
    private void Reset29(Behave.Runtime.Tree sender)
    {
        if (!rst29)
        {
            return;
        }
        init29 = true;
        sender.ResetAgent(129, sender, string.Empty, 7992f);
        Reset28(sender);
        rst29 = false;
    }
    /// <summary>
    /// Root sequence of Tick0 (StartLoop) and then the decorator Tick29. Example: on the first tree
    /// tick StartLoop succeeds, idx30 becomes 1 and Tick30 recurses into Tick29 in the same call;
    /// while Tick29 returns Running, later ticks go straight to Tick29. When Tick29 finishes, idx30
    /// is reset and the next Tick call starts with StartLoop again.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
    {
        rst30 = true;
        SetActiveComponent(30);
        Behave.Runtime.BehaveResult result;
        switch (idx30)
        {
            case 0:
                result = Tick0(sender);
                break;
            case 1:
                result = Tick29(sender);
                break;
            default:
                Reset30(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
        case Behave.Runtime.BehaveResult.Success:
        {
             if (++idx30 >= 2)
            {
                Reset30(sender);
                return Behave.Runtime.BehaveResult.Success;
            }
            if (idx30 - 1 == 0) return Tick30(sender);
            if (idx30 - 1 == 1) return Tick30(sender);
            return Behave.Runtime.BehaveResult.Running;
        }
        case Behave.Runtime.BehaveResult.Failure:
        {
            // Either child failing fails the whole tree tick and resets it.
            Reset30(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        default: return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Entry point of every full reset issued through Reset; idx30 rewinds to 0 and both children
    /// are reset if they ran since their last reset.
    /// </summary>
    private void Reset30(Behave.Runtime.Tree sender)
    {
        if (!rst30)
        {
            return;
        }
        idx30 = 0;
        Reset0(sender);
        Reset29(sender);
        rst30 = false;
    }
}
