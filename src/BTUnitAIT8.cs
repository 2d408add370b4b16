/*
 * Runs one fixed behaviour tree whose leaves are ten numbered components (actions and one
 * decorator), each handled by delegates or by the agent. Tick walks the tree from the root
 * composite Tick12, and Reset cascades down from Reset12. The root runs action 114 once, then
 * decorator 129 around a sequence. That sequence is a selector (action 55, or the five-step
 * sequence 92, 91, 70, 40, 20) followed by action 35. Per-component init and rst flags and the idx
 * cursors of the composites persist between calls, so a component that returned Running is resumed
 * on the next Tick. Leaves reach their code through the sender tree's TickAgent and ResetAgent,
 * which call the forwards set through SetInitForward, SetTickForward, SetResetForward or
 * ReflectForwards, and otherwise fall back to the agent's Tick and Reset.
 */
using Behave.Runtime;
using System;

public class BTUnitAIT8 : Tree
{
    // Forward variables
    private TickForward AIFBooleanFalse;
    private TickForward ATFBooleanFalse;
    private ResetForward ARFBooleanFalse;
    private TickForward AIFEndLoop;
    private TickForward ATFEndLoop;
    private ResetForward ARFEndLoop;
    private TickForward AIFIncrementPathIndex;
    private TickForward ATFIncrementPathIndex;
    private ResetForward ARFIncrementPathIndex;
    private TickForward AIFIsOnFinalPath;
    private TickForward ATFIsOnFinalPath;
    private ResetForward ARFIsOnFinalPath;
    private TickForward AIFMoveToDestination;
    private TickForward ATFMoveToDestination;
    private ResetForward ARFMoveToDestination;
    private TickForward AIFSetNextPath;
    private TickForward ATFSetNextPath;
    private ResetForward ARFSetNextPath;
    private TickForward AIFSetNextPathToFastestPath;
    private TickForward ATFSetNextPathToFastestPath;
    private ResetForward ARFSetNextPathToFastestPath;
    private TickForward AIFStartLoop;
    private TickForward ATFStartLoop;
    private ResetForward ARFStartLoop;
    private TickForward AIFYsEternal;
    private TickForward ATFYsEternal;
    private ResetForward ARFYsEternal;
    private TickForward DIFWhileLoop;
    private TickForward DTFWhileLoop;
    private ResetForward DRFWhileLoop;

    /// <summary>
    /// Default constructor that uses all calling object tick and reset methods
    /// </summary>
    /// <param name="agent">calling entity</param>
    /// <param name="collection">tree collection</param>
    /// <param name="reflectAgent">specifies if the tree should reflect the agent for default method invocation</param>
    internal BTUnitAIT8(IAgent agent, ICollection collection, bool reflectAgent)
    {
        #region Constructor
        // Every leaf and decorator starts with its init flag set, so its first tick passes init to
        // TickAgent and runs its init forward. The composites 7, 8, 10 and 12 track progress
        // through idx cursors instead.
        init0 = true; init1 = true; init2 = true; init3 = true; init4 = true; 
        init5 = true; init6 = true; init9 = true; init11 = true; 

        Core.Init();
        ActiveCollection = collection;
        // These starting context and last-ticked ids are the same constants Reset restores, so a
        // new tree and a reset tree report the same state.
        ActiveContext = 16;
        LastTickedAction = 124;
        LastTicked = LastTickedAction;
        ActiveID = LastTicked;
        LastTickedDecorator = 130;
        ActiveComponent = -1;
        TickInit = false;
        TickActive = false;

        Init(agent);

        // Without reflection, forwards must be set through the Set*Forward methods; any id left
        // unset is handled by the agent's own Tick and Reset.
        if (reflectAgent)
            ReflectForwards(agent);
        #endregion Constructor
    }

    /// <summary>
    /// Overload that always reflects the agent for default forwards.
    /// </summary>
    internal BTUnitAIT8(IAgent agent, ICollection collection) : this(agent, collection, true) { }
    #region ComponentFields
    /// <summary>
    /// initN stays true until component N returns Running, so only a fresh start runs its init
    /// forward. rstN records that N was ticked since its last reset, so ResetN only reaches the
    /// agent for components that actually ran.
    /// </summary>
    private bool init0 = true;
    private bool rst0;
    private bool init1 = true;
    private bool rst1;
    private bool init2 = true;
    private bool rst2;
    private bool init3 = true;
    private bool rst3;
    private bool init4 = true;
    private bool rst4;
    private bool init5 = true;
    private bool rst5;
    private bool init6 = true;
    private bool rst6;
    private bool rst7;
    /// <summary>
    /// idxN is the cursor of composite N: the index of the child to tick next. It is kept across
    /// ticks while that child is Running and set back to 0 by ResetN.
    /// </summary>
    private int idx7;
    private bool rst8;
    private int idx8;
    private bool init9 = true;
    private bool rst9;
    private bool rst10;
    private int idx10;
    private bool init11 = true;
    private bool rst11;
    private bool rst12;
    private int idx12;
    #endregion ComponentFields

    #region CopyConstructor
    /// <summary>
    /// Only initialises Core; agent, collection, context and forwards are left unset, so the fields
    /// keep their initialiser values.
    /// </summary>
    internal BTUnitAIT8()
    {
        Core.Init();
    }
    #endregion CopyConstructor
    #region Properties
    public override Type LibraryActions { get { return typeof(BLUnitAI.ActionType); } }
    public override float Frequency { get { return 1; } }
    public override string Name { get { return "AICollection/MoveListOfPath"; } }
    public override string ToString() { return Name; }
    public override int DataSize { get { return 355; } }
    #endregion Properties
    #region ComponentDeclaration

    /// <summary>
    /// Records which of the thirteen components (0 to 12) is running. Every component here clears
    /// ActiveReferenceTree, so no reference tree stays active once a local component is ticked.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }
    #endregion ComponentDeclaration

    #region ComponentDefinition
    /// <summary>
    /// Agent and data are published only for the duration of the walk from Tick12 and cleared
    /// afterwards, so forwards can read them through the tree during a tick but not outside one.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;

        LastTickTime = Resources.Time;
        // Tick12 descends straight to the component that was Running last time, because the idx
        // cursors and init flags survive between calls.
        var result = Tick12(sender);

        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;

        // TickActive is already false here, so this Reset call performs the pending reset instead
        // of deferring it again.
        if (ResetRequest)
            Reset(agent, sender, data);

        return result;
    }

    /// <summary>
    /// A Reset requested while a tick is in progress, for example from inside a forward, is only
    /// recorded in ResetRequest. Tick performs it after Tick12 returns, so no component state is
    /// wiped while the walk still uses it.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }

        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;

        // Reset12 cascades through every composite and leaf. Each ResetN is guarded by its rst
        // flag, so only components ticked since their last reset call ResetAgent.
        Reset12(sender);

        ActiveData = null;
        ActiveAgent = null;

        // Restores the constructor's last-ticked ids and context, so later ticks start from the
        // same reported state as a new tree.
        LastTickedAction = 124;
        LastTickedDecorator = 130;
        ActiveContext = 16;
    }

    /// <summary>
    /// Dispatches a leaf or decorator id to its forwards. With init true the init forward runs
    /// first; if it returns Failure the tick forward is skipped and Failure is returned. Without an
    /// init forward the result starts as Success, so the tick still runs. Without a tick forward
    /// sender.ActiveAgent.Tick handles the id.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        var result = BehaveResult.Success;

        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch (id)
        {
            // Example: id 91 with init true and AIFSetNextPath returning Running. Only Failure
            // stops the case, so that Running is overwritten by the result of ATFSetNextPath or of
            // the agent's Tick.
            case 91:
                if (init)
                {
                    if (AIFSetNextPath != null)
                        result = AIFSetNextPath(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFSetNextPath != null)
                    result = ATFSetNextPath(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 92:
                if (init)
                {
                    if (AIFSetNextPathToFastestPath != null)
                        result = AIFSetNextPathToFastestPath(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFSetNextPathToFastestPath != null)
                    result = ATFSetNextPathToFastestPath(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 20:
                if (init)
                {
                    if (AIFBooleanFalse != null)
                        result = AIFBooleanFalse(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFBooleanFalse != null)
                    result = ATFBooleanFalse(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 35:
                if (init)
                {
                    if (AIFEndLoop != null)
                        result = AIFEndLoop(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFEndLoop != null)
                    result = ATFEndLoop(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 40:
                if (init)
                {
                    if (AIFIncrementPathIndex != null)
                        result = AIFIncrementPathIndex(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFIncrementPathIndex != null)
                    result = ATFIncrementPathIndex(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 55:
                if (init)
                {
                    if (AIFIsOnFinalPath != null)
                        result = AIFIsOnFinalPath(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFIsOnFinalPath != null)
                    result = ATFIsOnFinalPath(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 70:
                if (init)
                {
                    if (AIFMoveToDestination != null)
                        result = AIFMoveToDestination(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFMoveToDestination != null)
                    result = ATFMoveToDestination(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 114:
                if (init)
                {
                    if (AIFStartLoop != null)
                        result = AIFStartLoop(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFStartLoop != null)
                    result = ATFStartLoop(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 123:
                if (init)
                {
                    if (AIFYsEternal != null)
                        result = AIFYsEternal(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (ATFYsEternal != null)
                    result = ATFYsEternal(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            case 129:
                if (init)
                {
                    if (DIFWhileLoop != null)
                        result = DIFWhileLoop(sender);

                    if (result == BehaveResult.Failure)
                        break;
                }

                if (DTFWhileLoop != null)
                    result = DTFWhileLoop(sender);
                else
                    result = sender.ActiveAgent.Tick(sender);

                break;

            // An unknown id is logged and fails, so the calling component reports Failure to its
            // parent like any failing action.
            default:
                Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = BehaveResult.Failure;
                break;
        }

        // The active id and parameters are cleared after each dispatch, so they can only be read
        // from inside a forward or the agent's Tick.
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
        return result;
    }

    /// <summary>
    /// Same dispatch for reset: the reset forward if one is set, else sender.ActiveAgent.Reset.
    /// There is no default case, so an unknown id is ignored without logging.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;

        switch (id)
        {
            case 91:
                if (ARFSetNextPath != null)
                    ARFSetNextPath(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 92:
                if (ARFSetNextPathToFastestPath != null)
                    ARFSetNextPathToFastestPath(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 20:
                if (ARFBooleanFalse != null)
                    ARFBooleanFalse(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 35:
                if (ARFEndLoop != null)
                    ARFEndLoop(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 40:
                if (ARFIncrementPathIndex != null)
                    ARFIncrementPathIndex(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 55:
                if (ARFIsOnFinalPath != null)
                    ARFIsOnFinalPath(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 70:
                if (ARFMoveToDestination != null)
                    ARFMoveToDestination(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 114:
                if (ARFStartLoop != null)
                    ARFStartLoop(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 123:
                if (ARFYsEternal != null)
                    ARFYsEternal(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;

            case 129:
                if (DRFWhileLoop != null)
                    DRFWhileLoop(sender);
                else
                    sender.ActiveAgent.Reset(sender);
                break;
        }

        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }

    /// <summary>
    /// For the ten component ids this stores the delegate, replacing any earlier one, and returns
    /// true. For other ids it stores nothing and returns false. Passing null empties the slot,
    /// which restores the agent's fallback for that id.
    /// </summary>
    public override bool SetInitForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 91:
                AIFSetNextPath = forward;
                return true;

            case 92:
                AIFSetNextPathToFastestPath = forward;
                return true;

            case 20:
                AIFBooleanFalse = forward;
                return true;

            case 35:
                AIFEndLoop = forward;
                return true;

            case 40:
                AIFIncrementPathIndex = forward;
                return true;

            case 55:
                AIFIsOnFinalPath = forward;
                return true;

            case 70:
                AIFMoveToDestination = forward;
                return true;

            case 114:
                AIFStartLoop = forward;
                return true;

            case 123:
                AIFYsEternal = forward;
                return true;

            case 129:
                DIFWhileLoop = forward;
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// A tick delegate set here replaces the agent's Tick for that id on every tick, not only the
    /// first one.
    /// </summary>
    public override bool SetTickForward(int id, TickForward forward)
    {
        switch (id)
        {
            case 91:
                ATFSetNextPath = forward;
                return true;

            case 92:
                ATFSetNextPathToFastestPath = forward;
                return true;

            case 20:
                ATFBooleanFalse = forward;
                return true;

            case 35:
                ATFEndLoop = forward;
                return true;

            case 40:
                ATFIncrementPathIndex = forward;
                return true;

            case 55:
                ATFIsOnFinalPath = forward;
                return true;

            case 70:
                ATFMoveToDestination = forward;
                return true;

            case 114:
                ATFStartLoop = forward;
                return true;

            case 123:
                ATFYsEternal = forward;
                return true;

            case 129:
                DTFWhileLoop = forward;
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// A reset delegate set here replaces sender.ActiveAgent.Reset for that id whenever ResetAgent
    /// receives it.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward forward)
    {
        switch (id)
        {
            case 91:
                ARFSetNextPath = forward;
                return true;

            case 92:
                ARFSetNextPathToFastestPath = forward;
                return true;

            case 20:
                ARFBooleanFalse = forward;
                return true;

            case 35:
                ARFEndLoop = forward;
                return true;

            case 40:
                ARFIncrementPathIndex = forward;
                return true;

            case 55:
                ARFIsOnFinalPath = forward;
                return true;

            case 70:
                ARFMoveToDestination = forward;
                return true;

            case 114:
                ARFStartLoop = forward;
                return true;

            case 123:
                ARFYsEternal = forward;
                return true;

            case 129:
                DRFWhileLoop = forward;
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Passes each of the thirty forward slots, ten components with three slots each, to
    /// Resources.ClearDelegate with the same target.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate<TickForward>(ref AIFBooleanFalse, target);
        Resources.ClearDelegate<TickForward>(ref ATFBooleanFalse, target);
        Resources.ClearDelegate<ResetForward>(ref ARFBooleanFalse, target);
        Resources.ClearDelegate<TickForward>(ref AIFEndLoop, target);
        Resources.ClearDelegate<TickForward>(ref ATFEndLoop, target);
        Resources.ClearDelegate<ResetForward>(ref ARFEndLoop, target);
        Resources.ClearDelegate<TickForward>(ref AIFIncrementPathIndex, target);
        Resources.ClearDelegate<TickForward>(ref ATFIncrementPathIndex, target);
        Resources.ClearDelegate<ResetForward>(ref ARFIncrementPathIndex, target);
        Resources.ClearDelegate<TickForward>(ref AIFIsOnFinalPath, target);
        Resources.ClearDelegate<TickForward>(ref ATFIsOnFinalPath, target);
        Resources.ClearDelegate<ResetForward>(ref ARFIsOnFinalPath, target);
        Resources.ClearDelegate<TickForward>(ref AIFMoveToDestination, target);
        Resources.ClearDelegate<TickForward>(ref ATFMoveToDestination, target);
        Resources.ClearDelegate<ResetForward>(ref ARFMoveToDestination, target);
        Resources.ClearDelegate<TickForward>(ref AIFSetNextPath, target);
        Resources.ClearDelegate<TickForward>(ref ATFSetNextPath, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSetNextPath, target);
        Resources.ClearDelegate<TickForward>(ref AIFSetNextPathToFastestPath, target);
        Resources.ClearDelegate<TickForward>(ref ATFSetNextPathToFastestPath, target);
        Resources.ClearDelegate<ResetForward>(ref ARFSetNextPathToFastestPath, target);
        Resources.ClearDelegate<TickForward>(ref AIFStartLoop, target);
        Resources.ClearDelegate<TickForward>(ref ATFStartLoop, target);
        Resources.ClearDelegate<ResetForward>(ref ARFStartLoop, target);
        Resources.ClearDelegate<TickForward>(ref AIFYsEternal, target);
        Resources.ClearDelegate<TickForward>(ref ATFYsEternal, target);
        Resources.ClearDelegate<ResetForward>(ref ARFYsEternal, target);
        Resources.ClearDelegate<TickForward>(ref DIFWhileLoop, target);
        Resources.ClearDelegate<TickForward>(ref DTFWhileLoop, target);
        Resources.ClearDelegate<ResetForward>(ref DRFWhileLoop, target);
    }

    /// <summary>
    /// A null target leaves every forward unchanged. Otherwise each of the ten ids is passed with a
    /// member name to the base overload. Id 129 is the only one named as a decorator rather than an
    /// action.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if (target == null)
            return;

        ReflectForwards(target, 20, "BooleanFalseAction");
        ReflectForwards(target, 35, "EndLoopAction");
        ReflectForwards(target, 40, "IncrementPathIndexAction");
        ReflectForwards(target, 55, "IsOnFinalPathAction");
        ReflectForwards(target, 70, "MoveToDestinationAction");
        ReflectForwards(target, 91, "SetNextPathAction");
        ReflectForwards(target, 92, "SetNextPathToFastestPathAction");
        ReflectForwards(target, 114, "StartLoopAction");
        ReflectForwards(target, 123, "YsEternalAction");
        ReflectForwards(target, 129, "WhileLoopDecorator");
    }
    #endregion ComponentDefinition

    #region VirtualMethods
    /// <summary>
    /// Leaf wrapper for action 114, passing a fixed float parameter of 3737. It marks rst0 and
    /// dispatches through sender.TickAgent, so the sender tree's forwards are used. It clears init0
    /// while the action runs, so a resumed tick skips the init forward. Success or Failure resets
    /// the leaf, which sets init0 again and calls ResetAgent, so the next run starts fresh.
    /// </summary>
    private BehaveResult Tick0(Tree sender)
    {
        rst0 = true;
        SetActiveComponent(0);
        var result = sender.TickAgent(114, init0, sender, string.Empty, 3737f);
        sender.LastTickedAction = 114;
        // Example: Running on the first tick sets init0 false, and the next tick calls TickAgent
        // with init false. If it then returns Success, Reset0 sets init0 back to true.
        init0 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset0(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset0(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Guarded by rst0, so ResetAgent(114) is sent once per run even when a parent reset cascades
    /// after the leaf has already reset itself.
    /// </summary>
    private void Reset0(Tree sender)
    {
        if (!rst0)
            return;
        
        init0 = true;
        sender.ResetAgent(114, sender, string.Empty, 3737f);
        rst0 = false;
    }
    /// <summary>
    /// Same leaf pattern for action 55 with float parameter 0. It is the first child of selector 8,
    /// so its Failure is what lets sequence 7 run.
    /// </summary>
    private BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        var result = sender.TickAgent(55, init1, sender, string.Empty, 0f);
        sender.LastTickedAction = 55;
        init1 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset1(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset1(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset1(Tree sender)
    {
        if (!rst1)
            return;
        
        init1 = true;
        sender.ResetAgent(55, sender, string.Empty, 0f);
        rst1 = false;
    }
    /// <summary>
    /// Leaf for action 92, the first step of sequence 7; a Failure here stops the sequence before
    /// any other step runs.
    /// </summary>
    private BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);
        var result = sender.TickAgent(92, init2, sender, string.Empty, 0f);
        sender.LastTickedAction = 92;
        init2 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset2(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset2(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset2(Tree sender)
    {
        if (!rst2)
            return;
        
        init2 = true;
        sender.ResetAgent(92, sender, string.Empty, 0f);
        rst2 = false;
    }
    /// <summary>
    /// Leaf for action 91, the second step of sequence 7, ticked only after action 92 succeeded.
    /// </summary>
    private BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        var result = sender.TickAgent(91, init3, sender, string.Empty, 0f);
        sender.LastTickedAction = 91;
        init3 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset3(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset3(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset3(Tree sender)
    {
        if (!rst3)
            return;
        
        init3 = true;
        sender.ResetAgent(91, sender, string.Empty, 0f);
        rst3 = false;
    }
    /// <summary>
    /// Leaf for action 70, the third step of sequence 7. While it returns Running, idx7 stays at 2
    /// and each tick resumes here.
    /// </summary>
    private BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        var result = sender.TickAgent(70, init4, sender, string.Empty, 0f);
        sender.LastTickedAction = 70;
        init4 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset4(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset4(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset4(Tree sender)
    {
        if (!rst4)
            return;
        
        init4 = true;
        sender.ResetAgent(70, sender, string.Empty, 0f);
        rst4 = false;
    }
    /// <summary>
    /// Leaf for action 40, the fourth step of sequence 7.
    /// </summary>
    private BehaveResult Tick5(Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        var result = sender.TickAgent(40, init5, sender, string.Empty, 0f);
        sender.LastTickedAction = 40;
        init5 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset5(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset5(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset5(Tree sender)
    {
        if (!rst5)
            return;
        
        init5 = true;
        sender.ResetAgent(40, sender, string.Empty, 0f);
        rst5 = false;
    }
    /// <summary>
    /// Leaf for action 20, the fifth and last step; its Success is what makes sequence 7 succeed.
    /// </summary>
    private BehaveResult Tick6(Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        var result = sender.TickAgent(20, init6, sender, string.Empty, 0f);
        sender.LastTickedAction = 20;
        init6 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset6(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset6(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset6(Tree sender)
    {
        if (!rst6)
            return;
        
        init6 = true;
        sender.ResetAgent(20, sender, string.Empty, 0f);
        rst6 = false;
    }
    /// <summary>
    /// Sequence over Tick2 to Tick6. A Success advances idx7 and recurses, so consecutive
    /// succeeding children all run within one call. Running returns with idx7 kept, so the next
    /// tick resumes at that child. Failure resets the sequence and fails it.
    /// </summary>
    private BehaveResult Tick7(Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        // The result variable is assigned in every non-default case. The default branch returns
        // before result is read.
        BehaveResult result;
        switch(idx7)
        {
            default:   Reset7(sender); return BehaveResult.Success;
            case 0:  result = Tick2(sender); break;
            case 1:  result = Tick3(sender); break;
            case 2:  result = Tick4(sender); break;
            case 3:  result = Tick5(sender); break;
            case 4:  result = Tick6(sender); break;
        }
        switch (result)
        {
            case BehaveResult.Success:
            idx7 ++;
            // Example: Tick2 and Tick3 succeed and Tick4 returns Running, so idx7 is 2 and Running
            // goes up. The next tick calls Tick4 directly with init4 false. Once Tick6 succeeds,
            // idx7 reaches 5, and the sequence resets and succeeds.
            if (idx7 >= 5) { Reset7(sender); return BehaveResult.Success; }
                switch (idx7 - 1)
                {
                    case 0:  return Tick7(sender);
                    case 1:  return Tick7(sender);
                    case 2:  return Tick7(sender);
                    case 3:  return Tick7(sender);
                    case 4:  return Tick7(sender);
                }
            return BehaveResult.Running;
            case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets the cursor back to the first child and resets every child. Children that already reset
    /// themselves skip the call thanks to their rst flags.
    /// </summary>
    private void Reset7(Tree sender)
    {
        if (!rst7)
            return;
        
        idx7 = 0;
            Reset2(sender);
            Reset3(sender);
            Reset4(sender);
            Reset5(sender);
            Reset6(sender);
        rst7 = false;
    }
    /// <summary>
    /// Selector: tries Tick1 first and moves idx8 to Tick7 only when it fails. Success of either
    /// child succeeds the selector. Example: Tick1 fails, so idx8 becomes 1 and Tick7 runs in the
    /// same call. If Tick7 also fails, idx8 reaches 2 and Failure is returned after the reset.
    /// </summary>
    private BehaveResult Tick8(Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);
        BehaveResult result;
        switch(idx8)
        {
            default:   Reset8(sender); return BehaveResult.Failure;
            case 0:  result = Tick1(sender); break;
            case 1:  result = Tick7(sender); break;
        }
        switch (result)
        {
            case BehaveResult.Failure:
            idx8 ++;
            if (idx8 >= 2) { Reset8(sender); return BehaveResult.Failure; }
                switch (idx8 - 1)
                {
                    case 0:  return Tick8(sender);
                    case 1:  return Tick8(sender);
                }
            return BehaveResult.Running;
            case BehaveResult.Success: Reset8(sender); return BehaveResult.Success;
            default: return BehaveResult.Running;
        }
    }
    private void Reset8(Tree sender)
    {
        if (!rst8)
            return;
        
        idx8 = 0;
            Reset1(sender);
            Reset7(sender);
        rst8 = false;
    }
    /// <summary>
    /// Leaf for action 35 with float parameter 3737. It runs only after selector 8 succeeded.
    /// </summary>
    private BehaveResult Tick9(Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        var result = sender.TickAgent(35, init9, sender, string.Empty, 3737f);
        sender.LastTickedAction = 35;
        init9 = result != BehaveResult.Running;
        switch (result)
        {
        case BehaveResult.Success:
            Reset9(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset9(sender);
            return BehaveResult.Failure;
        
        default:  return BehaveResult.Running;
        }
    }
    private void Reset9(Tree sender)
    {
        if (!rst9)
            return;
        
        init9 = true;
        sender.ResetAgent(35, sender, string.Empty, 3737f);
        rst9 = false;
    }
    /// <summary>
    /// Two-step sequence of selector 8, then action 35. It fails as soon as selector 8 fails,
    /// without ticking action 35, and succeeds only when both succeed.
    /// </summary>
    private BehaveResult Tick10(Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        BehaveResult result;
        switch(idx10)
        {
            default:   Reset10(sender); return BehaveResult.Success;
            case 0:  result = Tick8(sender); break;
            case 1:  result = Tick9(sender); break;
        }
        switch (result)
        {
            case BehaveResult.Success:
            idx10 ++;
            if (idx10 >= 2) { Reset10(sender); return BehaveResult.Success; }
                switch (idx10 - 1)
                {
                    case 0:  return Tick10(sender);
                    case 1:  return Tick10(sender);
                }
            return BehaveResult.Running;
            case BehaveResult.Failure: Reset10(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    private void Reset10(Tree sender)
    {
        if (!rst10)
            return;
        
        idx10 = 0;
            Reset8(sender);
            Reset9(sender);
        rst10 = false;
    }
    /// <summary>
    /// Decorator 129 around sequence 10. The decorator itself is ticked on every call before its
    /// child, and its result chooses the branch. LastTickedDecorator is updated here instead of
    /// LastTickedAction.
    /// </summary>
    private BehaveResult Tick11(Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        var result = sender.TickAgent(129, init11, sender, string.Empty, 3737f);
        sender.LastTickedDecorator = 129;
        switch (result)
        {
            // Decorator Success: the child's result is passed up. The decorator is reset only once
            // the child completes.
            case BehaveResult.Success:
                switch (Tick10(sender))
                {
                    case BehaveResult.Success:
                        Reset11(sender);
                        return BehaveResult.Success;
                    case BehaveResult.Failure:
                        Reset11(sender);
                        return BehaveResult.Failure;
                    default:
                    // init11 is cleared only on Running paths, so the decorator's init forward
                    // runs again only after Reset11.
                    init11 = false;
                    return BehaveResult.Running;
                }
            // Decorator Failure ends the loop without ticking the child, and is reported upward as
            // Success.
            case BehaveResult.Failure:
                Reset11(sender);
                return BehaveResult.Success;
            // While the decorator reports Running, the child runs. If the child completes either
            // way, only the child is reset, so the next tick starts sequence 10 over while the
            // decorator keeps its state. Example: sequence 10 succeeds on this tick, idx10 is
            // zeroed, and Running is returned. On the next tick selector 8 starts again with
            // init11 false.
            default:
                switch (Tick10(sender))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset10(sender);
                        break;
                }
                init11 = false;
                return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets the decorator through ResetAgent(129) before its child sequence; rst11 guards both
    /// steps.
    /// </summary>
    private void Reset11(Tree sender)
    {
        if (!rst11)
            return;
            init11 = true;
        sender.ResetAgent(129, sender, string.Empty, 3737f);
            Reset10(sender);
        rst11 = false;
    }
    /// <summary>
    /// Root sequence: action 114, then decorator 11. Because a Success recurses, the loop is
    /// entered in the same tick in which action 114 succeeds. When 11 returns Success, idx12
    /// reaches 2, the root resets, and the next Tick starts again at action 114.
    /// </summary>
    private BehaveResult Tick12(Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        BehaveResult result;
        switch(idx12)
        {
            default:   Reset12(sender); return BehaveResult.Success;
            case 0:  result = Tick0(sender); break;
            case 1:  result = Tick11(sender); break;
        }
        switch (result)
        {
            case BehaveResult.Success:
            idx12 ++;
            if (idx12 >= 2) { Reset12(sender); return BehaveResult.Success; }
                switch (idx12 - 1)
                {
                    case 0:  return Tick12(sender);
                    case 1:  return Tick12(sender);
                }
            return BehaveResult.Running;
            case BehaveResult.Failure: Reset12(sender); return BehaveResult.Failure;
            default: return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Full reset of the tree, reached from Reset. It cascades to action 114 and the whole loop
    /// below decorator 11.
    /// </summary>
    private void Reset12(Tree sender)
    {
        if (!rst12)
            return;
        
        idx12 = 0;
            Reset0(sender);
            Reset11(sender);
        rst12 = false;
    }
    #endregion VirtualMethods
}
