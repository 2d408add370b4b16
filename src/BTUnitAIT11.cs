/// <summary>
/// Runs a fixed behaviour tree for one unit, held as 37 numbered nodes whose Tick and Reset methods
/// call each other from the root Tick36 downward. The public Tick wraps one pass over the tree.
/// Each leaf or decorator node reaches game code through the sender's TickAgent and ResetAgent;
/// this class's own overrides look up per-id init, tick and reset delegates and fall back to the
/// sender's agent when a delegate is missing. The delegates are filled by SetInitForward,
/// SetTickForward, SetResetForward or ReflectForwards, and handed to ResetForwards for clearing.
/// Between ticks each node keeps its place in fields (rst, init, comp, idx) that its Reset method
/// restores top-down. A Reset requested while a tick is running is held until that tick ends.
/// </summary>
public class BTUnitAIT11 : Behave.Runtime.Tree
{
        /// <summary>
        /// Each leaf id has three delegates. The AIF field runs on an init tick before the tick
        /// step, the ATF field produces the tick result, and the ARF field runs on reset. When an
        /// ATF or ARF field is null, TickAgent or ResetAgent falls back to the sender's agent; a
        /// null AIF field simply skips the init step.
        /// </summary>
        Behave.Runtime.TickForward AIFAlwaysRunning;
        Behave.Runtime.TickForward ATFAlwaysRunning;
        Behave.Runtime.ResetForward ARFAlwaysRunning;
        
        Behave.Runtime.TickForward AIFBooleanFalse;
        Behave.Runtime.TickForward ATFBooleanFalse;
        Behave.Runtime.ResetForward ARFBooleanFalse;
        
        Behave.Runtime.TickForward AIFEndLoop;
        Behave.Runtime.TickForward ATFEndLoop;
        Behave.Runtime.ResetForward ARFEndLoop;
        
        Behave.Runtime.TickForward AIFFinalFantasyX;
        Behave.Runtime.TickForward ATFFinalFantasyX;
        Behave.Runtime.ResetForward ARFFinalFantasyX;
        
        Behave.Runtime.TickForward AIFIsGameActive;
        Behave.Runtime.TickForward ATFIsGameActive;
        Behave.Runtime.ResetForward ARFIsGameActive;
        
        Behave.Runtime.TickForward AIFIsOnStun;
        Behave.Runtime.TickForward ATFIsOnStun;
        Behave.Runtime.ResetForward ARFIsOnStun;
        
        Behave.Runtime.TickForward AIFIsUnitActive;
        Behave.Runtime.TickForward ATFIsUnitActive;
        Behave.Runtime.ResetForward ARFIsUnitActive;
        
        Behave.Runtime.TickForward AIFIsUnitAlive;
        Behave.Runtime.TickForward ATFIsUnitAlive;
        Behave.Runtime.ResetForward ARFIsUnitAlive;
        
        Behave.Runtime.TickForward AIFIsUnitAliveAndActive;
        Behave.Runtime.TickForward ATFIsUnitAliveAndActive;
        Behave.Runtime.ResetForward ARFIsUnitAliveAndActive;
        
        Behave.Runtime.TickForward AIFNew_action;
        Behave.Runtime.TickForward ATFNew_action;
        Behave.Runtime.ResetForward ARFNew_action;
        
        Behave.Runtime.TickForward AIFOnUnitAliveProcess;
        Behave.Runtime.TickForward ATFOnUnitAliveProcess;
        Behave.Runtime.ResetForward ARFOnUnitAliveProcess;
        
        Behave.Runtime.TickForward AIFPlayAnim;
        Behave.Runtime.TickForward ATFPlayAnim;
        Behave.Runtime.ResetForward ARFPlayAnim;
        
        Behave.Runtime.TickForward AIFPrintf;
        Behave.Runtime.TickForward ATFPrintf;
        Behave.Runtime.ResetForward ARFPrintf;
        
        Behave.Runtime.TickForward AIFProcessUnitTree;
        Behave.Runtime.TickForward ATFProcessUnitTree;
        Behave.Runtime.ResetForward ARFProcessUnitTree;
        
        Behave.Runtime.TickForward AIFSetFalseWhenActive;
        Behave.Runtime.TickForward ATFSetFalseWhenActive;
        Behave.Runtime.ResetForward ARFSetFalseWhenActive;
        
        Behave.Runtime.TickForward AIFSetFalseWhenAlive;
        Behave.Runtime.TickForward ATFSetFalseWhenAlive;
        Behave.Runtime.ResetForward ARFSetFalseWhenAlive;
        
        Behave.Runtime.TickForward AIFSetFalseWhenAliveAndActive;
        Behave.Runtime.TickForward ATFSetFalseWhenAliveAndActive;
        Behave.Runtime.ResetForward ARFSetFalseWhenAliveAndActive;
        
        Behave.Runtime.TickForward AIFSetFalseWhenNotActive;
        Behave.Runtime.TickForward ATFSetFalseWhenNotActive;
        Behave.Runtime.ResetForward ARFSetFalseWhenNotActive;
        
        Behave.Runtime.TickForward AIFSetFalseWhenNotAlive;
        Behave.Runtime.TickForward ATFSetFalseWhenNotAlive;
        Behave.Runtime.ResetForward ARFSetFalseWhenNotAlive;
        
        Behave.Runtime.TickForward AIFSetFalseWhenNotAliveOrNotActive;
        Behave.Runtime.TickForward ATFSetFalseWhenNotAliveOrNotActive;
        Behave.Runtime.ResetForward ARFSetFalseWhenNotAliveOrNotActive;
        
        Behave.Runtime.TickForward AIFStartLoop;
        Behave.Runtime.TickForward ATFStartLoop;
        Behave.Runtime.ResetForward ARFStartLoop;
        
        Behave.Runtime.TickForward AIFWaitForStunToHeal;
        Behave.Runtime.TickForward ATFWaitForStunToHeal;
        Behave.Runtime.ResetForward ARFWaitForStunToHeal;
        
        /// <summary>
        /// The DIF, DTF and DRF fields play the same init, tick and reset roles for the three
        /// decorator ids, with the same null fallback to the sender's agent.
        /// </summary>
        Behave.Runtime.TickForward DIFOnNotStunned;
        Behave.Runtime.TickForward DTFOnNotStunned;
        Behave.Runtime.ResetForward DRFOnNotStunned;
        
        Behave.Runtime.TickForward DIFWhileGameActive;
        Behave.Runtime.TickForward DTFWhileGameActive;
        Behave.Runtime.ResetForward DRFWhileGameActive;
        
        Behave.Runtime.TickForward DIFWhileLoop;
        Behave.Runtime.TickForward DTFWhileLoop;
        Behave.Runtime.ResetForward DRFWhileLoop;

        
        
        
	/// <summary>
	/// rstN is set on entry to node N's Tick and cleared at the end of ResetN. ResetN returns at
	/// once while the flag is false, so resetting a subtree only calls ResetAgent for leaves and
	/// decorators ticked since their last reset.
	/// </summary>
	bool rst0;
	bool rst1;
	bool rst2;
	/// <summary>
	/// compN_k records that child k of parallel node N has already finished with the result that N
	/// counts toward completion. Later calls skip that child until ResetN clears the flag.
	/// </summary>
	bool comp3_0;
	bool comp3_1;
	bool rst3;
	bool rst4;
	bool rst5;
	bool rst6;
	bool rst7;
	bool rst8;
	/// <summary>
	/// idxN is the position of the child that sequence or selector node N is currently running. It
	/// survives across ticks while that child returns Running and goes back to 0 in ResetN.
	/// </summary>
	int idx9;
	bool rst9;
	bool rst10;
	bool rst11;
	int idx12;
	bool rst12;
	bool rst13;
	bool rst14;
	bool rst15;
	bool comp16_0;
	bool comp16_1;
	bool rst16;
	bool comp17_0;
	bool comp17_1;
	bool comp17_2;
	bool rst17;
	bool rst18;
	bool rst19;
	int idx20;
	bool rst20;
	int idx21;
	bool rst21;
	bool rst22;
	bool rst23;
	int idx24;
	bool rst24;
	bool rst25;
	bool rst26;
	int idx27;
	bool rst27;
	bool rst28;
	bool rst29;
	bool comp30_0;
	bool comp30_1;
	bool rst30;
	bool rst31;
	bool comp32_0;
	bool comp32_1;
	bool comp32_2;
	bool rst32;
	bool rst33;
	int idx34;
	bool rst34;
	bool rst35;
	int idx36;
	bool rst36;

    /// <summary>
    /// Prepares the runtime, binds the collection and puts the tree-wide state fields into their
    /// idle values before Init(agent) runs. Reset later restores the same context and last-ticked
    /// values.
    /// </summary>
    internal BTUnitAIT11(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        Behave.Runtime.Core.Init();
        ActiveCollection     = collection;
        ActiveContext        = 16;
        // The chained assignment gives ActiveID, LastTicked and LastTickedAction the same value;
        // TickInit and TickActive below are both set false the same way.
        ActiveID             =
        LastTicked           =
        LastTickedAction     = 124;
        LastTickedDecorator  = 130;
        ActiveComponent      = -1;
        TickInit             =
        TickActive           = false;

        // ReflectForwards, when asked for, runs only after Init has been called with the same
        // agent.
        Init(agent);

        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Same as the three-argument constructor with reflectAgent true, so ReflectForwards is run
    /// against the agent straight away.
    /// </summary>
    internal BTUnitAIT11(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection) : this(agent, collection, true)
    {
    }

    /// <summary>
    /// initN is passed as the init flag for leaf or decorator node N. It starts true, so the first
    /// tick of each such node runs its init hook. Composite nodes keep no init flag and track their
    /// progress in comp or idx fields instead.
    /// </summary>
    bool
        init0  = true,
        init1  = true,
        init2  = true,
        init4  = true,
        init5  = true,
        init6  = true,
        init7  = true,
        init8  = true,
        init10 = true,
        init11 = true,
        init13 = true,
        init14 = true,
        init15 = true,
        init18 = true,
        init19 = true,
        init22 = true,
        init23 = true,
        init25 = true,
        init26 = true,
        init28 = true,
        init29 = true,
        init31 = true,
        init33 = true,
        init35 = true;

    /// <summary>
    /// Only prepares the runtime; collection, context and agent are left unset here and no forwards
    /// are reflected.
    /// </summary>
    internal BTUnitAIT11()
    {
        Behave.Runtime.Core.Init();
    }

	/// <summary>
	/// The enum type of actions this tree is built against, reported to the runtime.
	/// </summary>
	public override System.Type LibraryActions
	{
		get { return typeof(BLUnitAI.ActionType); }
	}

    /// <summary>
    /// Fixed tick frequency of 1; the Name below is also what ToString returns.
    /// </summary>
    public override float Frequency { get { return 1; } }
    public override string Name { get { return "AICollection/UnitBase"; } }
    public override string ToString() { return Name; }

    public override int DataSize
    {
        get { return 723; }
    }

    /// <summary>
    /// Every node's Tick calls this on entry, so after a pass ActiveComponent holds the number of
    /// the last node entered, not the root. ActiveReferenceTree is set to null on each call.
    /// </summary>
    void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }

    /// <summary>
    /// Runs one pass of the whole tree for agent. The agent and data are published in ActiveAgent
    /// and ActiveData while the pass runs, the root Tick36 decides the result, and both fields are
    /// cleared again before returning.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // TickActive is raised before any node runs, so a Reset reached from inside the pass only
        // sets ResetRequest instead of tearing down state that nodes are still using.
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
	// Records the runtime time of this pass in LastTickTime before any node runs.
	LastTickTime = Behave.Runtime.Resources.Time;

        // sender is passed unchanged to every node, and each leaf dispatches through
        // sender.TickAgent, so the sender tree's overrides receive the calls.
        Behave.Runtime.BehaveResult tickResult = Tick36(sender);
        
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A Reset asked for during the pass was only flagged; it runs here, after TickActive is
        // false, so it goes through. The result already computed is returned unchanged.
        if (ResetRequest) { Reset(agent, sender, data); }
        return tickResult;
    }

	/// <summary>
	/// Resets the whole tree from the root down. If called while a tick is running, it only sets
	/// ResetRequest and returns, and Tick repeats this call once the pass ends.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
if (TickActive)
{
    ResetRequest = true;
    return;
}
// Clearing the flag first means a deferred reset runs once and is not requested again by itself.
ResetRequest = false;
ActiveAgent = agent;
ActiveData = data;
		// Reset36 cascades through every node touched since its last reset, restoring init flags,
		// idx and comp fields and calling ResetAgent for each touched leaf and decorator.
		Reset36(sender);
		ActiveData = null;
		ActiveAgent = null;
		// The last-ticked markers and the context go back to the values the constructor gave them.
		LastTickedAction = 124;
LastTickedDecorator = 130;

		ActiveContext = 16;
	}

    /// <summary>
    /// This is the dispatch for every leaf action and decorator id. On an init tick the init hook
    /// runs first. If it returns Failure, the tick hook is skipped and Failure is returned. With no
    /// init hook, result stays Success and the tick hook runs straight away.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        // The id, init flag and parameters are published in the Active fields so the delegate or
        // agent can read which id called it and with what string and float.
        ActiveID = id;
TickInit = init;
ActiveStringParameter = stringParameter;
ActiveFloatParameter = floatParameter;

        // When the tick delegate for an id is null, the case falls back to
        // sender.ActiveAgent.Tick(sender), so the agent itself decides. Any init result other than
        // Failure, such as Running, is overwritten by the tick step.
        switch (id)
        {
    // Example on an init tick for id 64: AIFIsUnitActive returning Failure ends the case before
    // ATFIsUnitActive or the agent is called, and Failure is returned to the calling node.
    case 64: //IsUnitActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFIsUnitActive != null) { result = AIFIsUnitActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFIsUnitActive != null) { result = ATFIsUnitActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 65: //IsUnitAlive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFIsUnitAlive != null) { result = AIFIsUnitAlive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFIsUnitAlive != null) { result = ATFIsUnitAlive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 66: //IsUnitAliveAndActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFIsUnitAliveAndActive != null) { result = AIFIsUnitAliveAndActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFIsUnitAliveAndActive != null) { result = ATFIsUnitAliveAndActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 71: //New_action
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFNew_action != null) { result = AIFNew_action(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFNew_action != null) { result = ATFNew_action(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 73: //OnUnitAliveProcess
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFOnUnitAliveProcess != null) { result = AIFOnUnitAliveProcess(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFOnUnitAliveProcess != null) { result = ATFOnUnitAliveProcess(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 76: //PlayAnim
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFPlayAnim != null) { result = AIFPlayAnim(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFPlayAnim != null) { result = ATFPlayAnim(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 77: //Printf
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFPrintf != null) { result = AIFPrintf(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFPrintf != null) { result = ATFPrintf(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 78: //ProcessUnitTree
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFProcessUnitTree != null) { result = AIFProcessUnitTree(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFProcessUnitTree != null) { result = ATFProcessUnitTree(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 84: //SetFalseWhenActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFSetFalseWhenActive != null) { result = AIFSetFalseWhenActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFSetFalseWhenActive != null) { result = ATFSetFalseWhenActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 85: //SetFalseWhenAlive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFSetFalseWhenAlive != null) { result = AIFSetFalseWhenAlive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFSetFalseWhenAlive != null) { result = ATFSetFalseWhenAlive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 86: //SetFalseWhenAliveAndActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFSetFalseWhenAliveAndActive != null) { result = AIFSetFalseWhenAliveAndActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFSetFalseWhenAliveAndActive != null) { result = ATFSetFalseWhenAliveAndActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 87: //SetFalseWhenNotActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFSetFalseWhenNotActive != null) { result = AIFSetFalseWhenNotActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFSetFalseWhenNotActive != null) { result = ATFSetFalseWhenNotActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 88: //SetFalseWhenNotAlive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFSetFalseWhenNotAlive != null) { result = AIFSetFalseWhenNotAlive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFSetFalseWhenNotAlive != null) { result = ATFSetFalseWhenNotAlive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 89: //SetFalseWhenNotAliveOrNotActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFSetFalseWhenNotAliveOrNotActive != null) { result = AIFSetFalseWhenNotAliveOrNotActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFSetFalseWhenNotAliveOrNotActive != null) { result = ATFSetFalseWhenNotAliveOrNotActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 18: //AlwaysRunning
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFAlwaysRunning != null) { result = AIFAlwaysRunning(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFAlwaysRunning != null) { result = ATFAlwaysRunning(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 51: //IsGameActive
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFIsGameActive != null) { result = AIFIsGameActive(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFIsGameActive != null) { result = ATFIsGameActive(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 56: //IsOnStun
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFIsOnStun != null) { result = AIFIsOnStun(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFIsOnStun != null) { result = ATFIsOnStun(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 114: //StartLoop
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFStartLoop != null) { result = AIFStartLoop(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFStartLoop != null) { result = ATFStartLoop(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 121: //WaitForStunToHeal
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFWaitForStunToHeal != null) { result = AIFWaitForStunToHeal(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFWaitForStunToHeal != null) { result = ATFWaitForStunToHeal(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 35: //EndLoop
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFEndLoop != null) { result = AIFEndLoop(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFEndLoop != null) { result = ATFEndLoop(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 37: //FinalFantasyX
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFFinalFantasyX != null) { result = AIFFinalFantasyX(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFFinalFantasyX != null) { result = ATFFinalFantasyX(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;
    
    case 20: //BooleanFalse
        // Inputs: None
        // Outputs: None
        if (init)
        {
            if (AIFBooleanFalse != null) { result = AIFBooleanFalse(sender); }
            if (result == Behave.Runtime.BehaveResult.Failure) { break; }
        }
        if(ATFBooleanFalse != null) { result = ATFBooleanFalse(sender); }
        else { result = sender.ActiveAgent.Tick(sender); }
    break;

    // The three decorator ids use the D-prefixed delegates with the same init, tick and fallback
    // order as the action cases above.
    case 125: // OnNotStunned
        if (init)
        {
            if (DIFOnNotStunned != null)
            {
                result = DIFOnNotStunned(sender);
            }
            if (result == Behave.Runtime.BehaveResult.Failure)
            {
                break;
            }
        }

        if (DTFOnNotStunned != null)
        {
            result = DTFOnNotStunned(sender);
        }
        else
        {
            result = sender.ActiveAgent.Tick(sender);
        }
    break;

    case 127: // WhileGameActive
        if (init)
        {
            if (DIFWhileGameActive != null)
            {
                result = DIFWhileGameActive(sender);
            }
            if (result == Behave.Runtime.BehaveResult.Failure)
            {
                break;
            }
        }

        if (DTFWhileGameActive != null)
        {
            result = DTFWhileGameActive(sender);
        }
        else
        {
            result = sender.ActiveAgent.Tick(sender);
        }
    break;

    case 129: // WhileLoop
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
        }
        else
        {
            result = sender.ActiveAgent.Tick(sender);
        }
    break;

            // An id with no case is logged and reported as Failure, which the calling node then
            // handles like any other failed leaf.
            default:
Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
result = Behave.Runtime.BehaveResult.Failure;break;
        }

	// The Active fields are cleared after every dispatch, the error case included, so they only
	// hold values while a delegate or agent call is in progress.
	ActiveID = -1;
ActiveStringParameter = string.Empty;
ActiveFloatParameter = 0;

        return result;
    }

    /// <summary>
    /// Runs the reset delegate for id or, when it is null, sender.ActiveAgent.Reset(sender). Unlike
    /// TickAgent there is no default case, so an unknown id only sets and clears the Active fields
    /// without logging.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
	ActiveStringParameter = stringParameter;
	ActiveFloatParameter = floatParameter;

        switch (id)
        {
    case 64: //IsUnitActive
        if (ARFIsUnitActive != null) { ARFIsUnitActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 65: //IsUnitAlive
        if (ARFIsUnitAlive != null) { ARFIsUnitAlive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 66: //IsUnitAliveAndActive
        if (ARFIsUnitAliveAndActive != null) { ARFIsUnitAliveAndActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 71: //New_action
        if (ARFNew_action != null) { ARFNew_action(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 73: //OnUnitAliveProcess
        if (ARFOnUnitAliveProcess != null) { ARFOnUnitAliveProcess(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 76: //PlayAnim
        if (ARFPlayAnim != null) { ARFPlayAnim(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 77: //Printf
        if (ARFPrintf != null) { ARFPrintf(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 78: //ProcessUnitTree
        if (ARFProcessUnitTree != null) { ARFProcessUnitTree(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 84: //SetFalseWhenActive
        if (ARFSetFalseWhenActive != null) { ARFSetFalseWhenActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 85: //SetFalseWhenAlive
        if (ARFSetFalseWhenAlive != null) { ARFSetFalseWhenAlive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 86: //SetFalseWhenAliveAndActive
        if (ARFSetFalseWhenAliveAndActive != null) { ARFSetFalseWhenAliveAndActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 87: //SetFalseWhenNotActive
        if (ARFSetFalseWhenNotActive != null) { ARFSetFalseWhenNotActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 88: //SetFalseWhenNotAlive
        if (ARFSetFalseWhenNotAlive != null) { ARFSetFalseWhenNotAlive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 89: //SetFalseWhenNotAliveOrNotActive
        if (ARFSetFalseWhenNotAliveOrNotActive != null) { ARFSetFalseWhenNotAliveOrNotActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 18: //AlwaysRunning
        if (ARFAlwaysRunning != null) { ARFAlwaysRunning(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 51: //IsGameActive
        if (ARFIsGameActive != null) { ARFIsGameActive(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 56: //IsOnStun
        if (ARFIsOnStun != null) { ARFIsOnStun(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 114: //StartLoop
        if (ARFStartLoop != null) { ARFStartLoop(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 121: //WaitForStunToHeal
        if (ARFWaitForStunToHeal != null) { ARFWaitForStunToHeal(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 35: //EndLoop
        if (ARFEndLoop != null) { ARFEndLoop(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 37: //FinalFantasyX
        if (ARFFinalFantasyX != null) { ARFFinalFantasyX(sender); }
 else sender.ActiveAgent.Reset(sender);        break;
    case 20: //BooleanFalse
        if (ARFBooleanFalse != null) { ARFBooleanFalse(sender); }
 else sender.ActiveAgent.Reset(sender);        break;

    case 125: // OnNotStunned
        if (DRFOnNotStunned != null)
        {
            DRFOnNotStunned(sender);
        }
        else
        {
            sender.ActiveAgent.Reset(sender);
        }
    break;

    case 127: // WhileGameActive
        if (DRFWhileGameActive != null)
        {
            DRFWhileGameActive(sender);
        }
        else
        {
            sender.ActiveAgent.Reset(sender);
        }
    break;

    case 129: // WhileLoop
        if (DRFWhileLoop != null)
        {
            DRFWhileLoop(sender);
        }
        else
        {
            sender.ActiveAgent.Reset(sender);
        }
    break;
        }


	ActiveID = -1;
ActiveStringParameter = string.Empty;
ActiveFloatParameter = 0;
    }

    /// <summary>
    /// Replaces the init delegate for id and reports whether the id is one this tree knows.
    /// Assigning null removes the hook, so TickAgent then skips the init step for that id. Example:
    /// id 56 stores into AIFIsUnitActive's neighbour AIFIsOnStun and returns true, while an id with
    /// no case returns false and changes nothing.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
    case 64: AIFIsUnitActive = forward; break;
    case 65: AIFIsUnitAlive = forward; break;
    case 66: AIFIsUnitAliveAndActive = forward; break;
    case 71: AIFNew_action = forward; break;
    case 73: AIFOnUnitAliveProcess = forward; break;
    case 76: AIFPlayAnim = forward; break;
    case 77: AIFPrintf = forward; break;
    case 78: AIFProcessUnitTree = forward; break;
    case 84: AIFSetFalseWhenActive = forward; break;
    case 85: AIFSetFalseWhenAlive = forward; break;
    case 86: AIFSetFalseWhenAliveAndActive = forward; break;
    case 87: AIFSetFalseWhenNotActive = forward; break;
    case 88: AIFSetFalseWhenNotAlive = forward; break;
    case 89: AIFSetFalseWhenNotAliveOrNotActive = forward; break;
    case 18: AIFAlwaysRunning = forward; break;
    case 51: AIFIsGameActive = forward; break;
    case 56: AIFIsOnStun = forward; break;
    case 114: AIFStartLoop = forward; break;
    case 121: AIFWaitForStunToHeal = forward; break;
    case 35: AIFEndLoop = forward; break;
    case 37: AIFFinalFantasyX = forward; break;
    case 20: AIFBooleanFalse = forward; break;

    case 125: DIFOnNotStunned = forward; break;
    case 127: DIFWhileGameActive = forward; break;
    case 129: DIFWhileLoop = forward; break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// Same id table as SetInitForward, filling the tick delegates; a null forward makes TickAgent
    /// fall back to the agent's own Tick for that id.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
        switch (id)
        {
    case 64: ATFIsUnitActive = forward; break;
    case 65: ATFIsUnitAlive = forward; break;
    case 66: ATFIsUnitAliveAndActive = forward; break;
    case 71: ATFNew_action = forward; break;
    case 73: ATFOnUnitAliveProcess = forward; break;
    case 76: ATFPlayAnim = forward; break;
    case 77: ATFPrintf = forward; break;
    case 78: ATFProcessUnitTree = forward; break;
    case 84: ATFSetFalseWhenActive = forward; break;
    case 85: ATFSetFalseWhenAlive = forward; break;
    case 86: ATFSetFalseWhenAliveAndActive = forward; break;
    case 87: ATFSetFalseWhenNotActive = forward; break;
    case 88: ATFSetFalseWhenNotAlive = forward; break;
    case 89: ATFSetFalseWhenNotAliveOrNotActive = forward; break;
    case 18: ATFAlwaysRunning = forward; break;
    case 51: ATFIsGameActive = forward; break;
    case 56: ATFIsOnStun = forward; break;
    case 114: ATFStartLoop = forward; break;
    case 121: ATFWaitForStunToHeal = forward; break;
    case 35: ATFEndLoop = forward; break;
    case 37: ATFFinalFantasyX = forward; break;
    case 20: ATFBooleanFalse = forward; break;

    case 125: DTFOnNotStunned = forward; break;
    case 127: DTFWhileGameActive = forward; break;
    case 129: DTFWhileLoop = forward; break;
            default: return false;
        }

        return true;
    }

    /// <summary>
    /// Fills the reset delegates for the same 25 ids, listed in a different order; an unknown id
    /// returns false.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
        switch (id)
        {
    case 64: ARFIsUnitActive = forward; break;
    case 65: ARFIsUnitAlive = forward; break;
    case 66: ARFIsUnitAliveAndActive = forward; break;
    case 71: ARFNew_action = forward; break;
    case 73: ARFOnUnitAliveProcess = forward; break;
    case 76: ARFPlayAnim = forward; break;
    case 77: ARFPrintf = forward; break;
    case 78: ARFProcessUnitTree = forward; break;
    case 84: ARFSetFalseWhenActive = forward; break;
    case 85: ARFSetFalseWhenAlive = forward; break;
    case 86: ARFSetFalseWhenAliveAndActive = forward; break;
    case 87: ARFSetFalseWhenNotActive = forward; break;
    case 88: ARFSetFalseWhenNotAlive = forward; break;
    case 89: ARFSetFalseWhenNotAliveOrNotActive = forward; break;
    case 18: ARFAlwaysRunning = forward; break;
    case 51: ARFIsGameActive = forward; break;
    case 56: ARFIsOnStun = forward; break;
    case 114: ARFStartLoop = forward; break;
    case 121: ARFWaitForStunToHeal = forward; break;
    case 125: DRFOnNotStunned = forward; break;
    case 127: DRFWhileGameActive = forward; break;
    case 129: DRFWhileLoop = forward; break;
    case 35: ARFEndLoop = forward; break;
    case 37: ARFFinalFantasyX = forward; break;
    case 20: ARFBooleanFalse = forward; break;
            default: return false;
        }

        return true;
    }

	/// <summary>
	/// Passes each of the 75 delegate fields, three per id, to Resources.ClearDelegate together
	/// with target. Each field goes by ref, so the helper can replace the stored delegate.
	/// </summary>
	public override void ResetForwards(object target)
	{
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAlwaysRunning, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAlwaysRunning, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAlwaysRunning, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFBooleanFalse, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFBooleanFalse, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFBooleanFalse, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFEndLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFEndLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFEndLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFFinalFantasyX, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFFinalFantasyX, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFFinalFantasyX, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsGameActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsGameActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsGameActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsOnStun, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsOnStun, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsOnStun, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsUnitActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsUnitActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsUnitActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsUnitAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsUnitAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsUnitAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFIsUnitAliveAndActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFIsUnitAliveAndActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFIsUnitAliveAndActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNew_action, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNew_action, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNew_action, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFOnUnitAliveProcess, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFOnUnitAliveProcess, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFOnUnitAliveProcess, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPlayAnim, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPlayAnim, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPlayAnim, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFPrintf, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFPrintf, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFPrintf, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFProcessUnitTree, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFProcessUnitTree, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFProcessUnitTree, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetFalseWhenActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetFalseWhenActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetFalseWhenActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetFalseWhenAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetFalseWhenAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetFalseWhenAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetFalseWhenAliveAndActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetFalseWhenAliveAndActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetFalseWhenAliveAndActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetFalseWhenNotActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetFalseWhenNotActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetFalseWhenNotActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetFalseWhenNotAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetFalseWhenNotAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetFalseWhenNotAlive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFSetFalseWhenNotAliveOrNotActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFSetFalseWhenNotAliveOrNotActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFSetFalseWhenNotAliveOrNotActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWaitForStunToHeal, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWaitForStunToHeal, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWaitForStunToHeal, target);

Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFOnNotStunned, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFOnNotStunned, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFOnNotStunned, target);

Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileGameActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileGameActive, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileGameActive, target);

Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DIFWhileLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref DTFWhileLoop, target);
Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref DRFWhileLoop, target);
	}

	/// <summary>
	/// Pairs each of the 25 ids with its name plus an Action or Decorator suffix and hands the pair
	/// to the base ReflectForwards overload. A null target does nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
		ReflectForwards(target, 18, "AlwaysRunningAction");
		ReflectForwards(target, 20, "BooleanFalseAction");
		ReflectForwards(target, 35, "EndLoopAction");
		ReflectForwards(target, 37, "FinalFantasyXAction");
		ReflectForwards(target, 51, "IsGameActiveAction");
		ReflectForwards(target, 56, "IsOnStunAction");
		ReflectForwards(target, 64, "IsUnitActiveAction");
		ReflectForwards(target, 65, "IsUnitAliveAction");
		ReflectForwards(target, 66, "IsUnitAliveAndActiveAction");
		ReflectForwards(target, 71, "New_actionAction");
		ReflectForwards(target, 73, "OnUnitAliveProcessAction");
		ReflectForwards(target, 76, "PlayAnimAction");
		ReflectForwards(target, 77, "PrintfAction");
		ReflectForwards(target, 78, "ProcessUnitTreeAction");
		ReflectForwards(target, 84, "SetFalseWhenActiveAction");
		ReflectForwards(target, 85, "SetFalseWhenAliveAction");
		ReflectForwards(target, 86, "SetFalseWhenAliveAndActiveAction");
		ReflectForwards(target, 87, "SetFalseWhenNotActiveAction");
		ReflectForwards(target, 88, "SetFalseWhenNotAliveAction");
		ReflectForwards(target, 89, "SetFalseWhenNotAliveOrNotActiveAction");
		ReflectForwards(target, 114, "StartLoopAction");
		ReflectForwards(target, 121, "WaitForStunToHealAction");
		ReflectForwards(target, 125, "OnNotStunnedDecorator");
		ReflectForwards(target, 127, "WhileGameActiveDecorator");
		ReflectForwards(target, 129, "WhileLoopDecorator");
		}
	}

/// <summary>
/// Leaf for id 51 and first step of the root sequence; its Success lets Tick36 move on to Tick35 in
/// the same pass.
/// </summary>
private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
{
    // rst0 is set before the tick so that Reset0 still has work to do if the result below is
    // Running.
    rst0 = true;
    SetActiveComponent(0);

    Behave.Runtime.BehaveResult result = sender.TickAgent(51, init0, sender, string.Empty, 0);
    // 51 is the id just ticked. Each leaf writes its own id here.
    sender.LastTickedAction = 51;

    // init0 stays false only after a Running result, so a continued leaf skips its init hook on
    // the next tick. On Success or Failure, Reset0 below sets it back to true anyway, together
    // with a ResetAgent call for id 51.
    init0 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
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
/// Does nothing for a leaf not ticked since its last reset; otherwise it re-arms the init hook and
/// calls ResetAgent for id 51 before clearing rst0.
/// </summary>
private void Reset0(Behave.Runtime.Tree sender)
{
    if (!rst0) { return; }
    init0 = true;
    sender.ResetAgent(51, sender, string.Empty, 0);
    rst0 = false;
}
/// <summary>
/// Leaf for id 65 and first child of the parallel Tick3; it passes the agent's result through
/// unchanged.
/// </summary>
private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
{
    rst1 = true;
    SetActiveComponent(1);

    Behave.Runtime.BehaveResult result = sender.TickAgent(65, init1, sender, string.Empty, 0);
    sender.LastTickedAction = 65;

    init1 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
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
    sender.ResetAgent(65, sender, string.Empty, 0);
    rst1 = false;
}
/// <summary>
/// Leaf for id 64 and second child of the parallel Tick3.
/// </summary>
private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
{
    rst2 = true;
    SetActiveComponent(2);

    Behave.Runtime.BehaveResult result = sender.TickAgent(64, init2, sender, string.Empty, 0);
    sender.LastTickedAction = 64;

    init2 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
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
    sender.ResetAgent(64, sender, string.Empty, 0);
    rst2 = false;
}
/// <summary>
/// Parallel over Tick1 and Tick2 that ticks every unfinished child on each call before deciding.
/// Any Failure fails the node. Otherwise it succeeds as soon as either child has succeeded, and the
/// other child is reset. Example: Tick1 Success and Tick2 Running set comp3_0, the node returns
/// Success, and Reset3 resets Tick2 with a ResetAgent call for id 64.
/// </summary>
private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
{
    rst3 = true;
    SetActiveComponent(3);

    // failure collects a Failure from either child; the second child is still ticked in the same
    // call even when the first has already failed.
    bool failure = false;

    if (!comp3_0)
    {
        switch (Tick1(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp3_0 = true;
                break;
        }
    }
    

    if (!comp3_1)
    {
        switch (Tick2(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp3_1 = true;
                break;
        }
    }
    

    // Failure is checked before success, so one failing child wins even if the other succeeded in
    // the same call.
    if (failure)
    {
        Reset3(sender);
        return Behave.Runtime.BehaveResult.Failure;
    }
    // Either flag is enough here, unlike Tick17 and Tick32, which need all of their children.
    if (comp3_0 || comp3_1)
    {
        Reset3(sender);
        return Behave.Runtime.BehaveResult.Success;
    }

    return Behave.Runtime.BehaveResult.Running;
}

/// <summary>
/// Clears both completion flags and resets both leaves; Reset1 and Reset2 return at once for a leaf
/// that was never ticked.
/// </summary>
private void Reset3(Behave.Runtime.Tree sender)
{
    if (!rst3) { return; }
    comp3_0 = false;
    comp3_1 = false;

    Reset1(sender);
    Reset2(sender);

    rst3 = false;
}
/// <summary>
/// Leaf for id 66 and second step of the sequence Tick24.
/// </summary>
private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
{
    rst4 = true;
    SetActiveComponent(4);

    Behave.Runtime.BehaveResult result = sender.TickAgent(66, init4, sender, string.Empty, 0);
    sender.LastTickedAction = 66;

    init4 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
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
    sender.ResetAgent(66, sender, string.Empty, 0);
    rst4 = false;
}
/// <summary>
/// Leaf for id 73 and third step of the sequence Tick24.
/// </summary>
private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
{
    rst5 = true;
    SetActiveComponent(5);

    Behave.Runtime.BehaveResult result = sender.TickAgent(73, init5, sender, string.Empty, 0);
    sender.LastTickedAction = 73;

    init5 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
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
    sender.ResetAgent(73, sender, string.Empty, 0);
    rst5 = false;
}
/// <summary>
/// Leaf for id 114 and fourth step of Tick24. The float 9911 goes both to TickAgent here and to
/// ResetAgent in Reset6, so the agent sees it in ActiveFloatParameter on tick and on reset.
/// </summary>
private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
{
    rst6 = true;
    SetActiveComponent(6);

    Behave.Runtime.BehaveResult result = sender.TickAgent(114, init6, sender, string.Empty, 9911f);
    sender.LastTickedAction = 114;

    init6 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset6(sender);
            return Behave.Runtime.BehaveResult.Success;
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
    init6 = true;
    sender.ResetAgent(114, sender, string.Empty, 9911f);
    rst6 = false;
}
/// <summary>
/// Leaf for id 56 and first step of the sequence Tick9.
/// </summary>
private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
{
    rst7 = true;
    SetActiveComponent(7);

    Behave.Runtime.BehaveResult result = sender.TickAgent(56, init7, sender, string.Empty, 0);
    sender.LastTickedAction = 56;

    init7 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset7(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset7(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset7(Behave.Runtime.Tree sender)
{
    if (!rst7) { return; }
    init7 = true;
    sender.ResetAgent(56, sender, string.Empty, 0);
    rst7 = false;
}
/// <summary>
/// Leaf for id 121 and second step of Tick9; it is ticked in the same pass as soon as Tick7
/// succeeds.
/// </summary>
private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
{
    rst8 = true;
    SetActiveComponent(8);

    Behave.Runtime.BehaveResult result = sender.TickAgent(121, init8, sender, string.Empty, 0);
    sender.LastTickedAction = 121;

    init8 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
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
    sender.ResetAgent(121, sender, string.Empty, 0);
    rst8 = false;
}
/// <summary>
/// Sequence of Tick7 then Tick8. A child's Success moves idx9 on and re-enters this method at once,
/// so several steps can finish in one pass. A Failure resets and fails the node, and Running keeps
/// idx9 for the next tick. Example: Tick7 Success gives idx9 1, the re-entry ticks Tick8, and its
/// Success gives idx9 2, which resets the node and returns Success.
/// </summary>
private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
{
    rst9 = true;
    SetActiveComponent(9);

    Behave.Runtime.BehaveResult result;

    switch (idx9)
    {
        case 0:
            result = Tick7(sender);
            break;
        case 1:
            result = Tick8(sender);
            break;
        // Reached only if idx9 is already past the last child on entry; the sequence then counts
        // as done.
        default:
            Reset9(sender);
            return Behave.Runtime.BehaveResult.Success;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            idx9++;
            if (idx9 >= 2)
            {
                Reset9(sender);
                return Behave.Runtime.BehaveResult.Success;
            }

            // Every case re-enters Tick9, which reads the new idx9 and ticks the next child in the
            // same pass. The Running return below is reached only for an idx9 outside these cases.
            switch (idx9-1)
            {
                case 0: return Tick9(sender);
                case 1: return Tick9(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset9(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Rewinds to the first step and resets both children; a child that was never reached returns at
/// once through its rst guard.
/// </summary>
private void Reset9(Behave.Runtime.Tree sender)
{
    if (!rst9) { return; }
    idx9 = 0;
    Reset7(sender);
    Reset8(sender);
    rst9 = false;
}
/// <summary>
/// Leaf for id 78 and the only child of the decorator Tick11.
/// </summary>
private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
{
    rst10 = true;
    SetActiveComponent(10);

    Behave.Runtime.BehaveResult result = sender.TickAgent(78, init10, sender, string.Empty, 0);
    sender.LastTickedAction = 78;

    init10 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset10(sender);
            return Behave.Runtime.BehaveResult.Success;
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
    init10 = true;
    sender.ResetAgent(78, sender, string.Empty, 0);
    rst10 = false;
}
/// <summary>
/// Decorator for id 125 over Tick10. Success from the decorator ticks the child and passes its
/// finished result up. Decorator Failure resets the pair and returns Success, not Failure. Running
/// from the decorator still ticks the child, but a finished child is only reset and the node
/// reports Running, so the child starts over on the next tick.
/// </summary>
private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
{
    rst11 = true;
    SetActiveComponent(11);

    Behave.Runtime.BehaveResult result = sender.TickAgent(125, init11, sender, string.Empty, 0);
    // Decorators record their id in LastTickedDecorator rather than LastTickedAction.
    sender.LastTickedDecorator = 125;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick10(sender))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset11(sender);
                    return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset11(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    // init11 goes false only when the node returns Running, so the decorator's
                    // init hook runs once per activation; Reset11 sets it back to true.
                    init11 = false;
                    return Behave.Runtime.BehaveResult.Running;
            }
        // Example: the decorator reports Failure on its first call; Tick10 is never ticked,
        // Reset11 calls ResetAgent for id 125, Reset10 returns at once because rst10 is false, and
        // the node returns Success.
        case Behave.Runtime.BehaveResult.Failure:
            Reset11(sender);
            return Behave.Runtime.BehaveResult.Success;
        // Running path: whatever the child returns, its result never leaves this node; a finished
        // child is reset so it begins fresh next tick.
        default:
            switch (Tick10(sender))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset10(sender);
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset10(sender);
                    break;
            }
            init11 = false;
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Resets the decorator's agent state before the child's, and only if the node was ticked since its
/// last reset.
/// </summary>
private void Reset11(Behave.Runtime.Tree sender)
{
    if (!rst11) { return; }
    init11 = true;
    sender.ResetAgent(125, sender, string.Empty, 0);
    Reset10(sender);
    rst11 = false;
}
/// <summary>
/// Runs Tick9 then Tick11 with the sequence outcomes inverted. A child's Failure advances idx12, a
/// child's Success ends the node with Failure, and only when both children have failed does the
/// node return Success. Example: Tick9 fails because id 56 reports Failure, idx12 becomes 1 and
/// Tick11 is ticked in the same pass; if Tick11 also fails, idx12 reaches 2 and the node succeeds.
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
            result = Tick11(sender);
            break;
        // An idx12 already past both children counts as Success, matching the case where both have
        // failed.
        default:
            Reset12(sender);
            return Behave.Runtime.BehaveResult.Success;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Failure:
            idx12++;
            if (idx12 >= 2)
            {
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            }

            switch (idx12-1)
            {
                case 0: return Tick12(sender);
                case 1: return Tick12(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        // Success from either child fails the node. For Tick11 this includes the case where its
        // decorator returned Failure, which Tick11 turns into Success.
        case Behave.Runtime.BehaveResult.Success:
            Reset12(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Rewinds idx12 and resets both subtrees; Reset11 in turn also resets Tick10.
/// </summary>
private void Reset12(Behave.Runtime.Tree sender)
{
    if (!rst12) { return; }
    idx12 = 0;
    Reset9(sender);
    Reset11(sender);
    rst12 = false;
}
/// <summary>
/// Leaf for id 89 whose result is inverted: the agent's Success becomes Failure, its Failure
/// becomes Success, and Running passes through. It is the second child of the parallel Tick17.
/// </summary>
private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
{
    rst13 = true;
    SetActiveComponent(13);

    Behave.Runtime.BehaveResult result = sender.TickAgent(89, init13, sender, string.Empty, 0);
    sender.LastTickedAction = 89;

    init13 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset13(sender);
            return Behave.Runtime.BehaveResult.Failure;
        case Behave.Runtime.BehaveResult.Failure:
            Reset13(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset13(Behave.Runtime.Tree sender)
{
    if (!rst13) { return; }
    init13 = true;
    sender.ResetAgent(89, sender, string.Empty, 0);
    rst13 = false;
}
/// <summary>
/// Inverted leaf for id 87 and first child of the parallel Tick16.
/// </summary>
private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
{
    rst14 = true;
    SetActiveComponent(14);

    Behave.Runtime.BehaveResult result = sender.TickAgent(87, init14, sender, string.Empty, 0);
    sender.LastTickedAction = 87;

    init14 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset14(sender);
            return Behave.Runtime.BehaveResult.Failure;
        case Behave.Runtime.BehaveResult.Failure:
            Reset14(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset14(Behave.Runtime.Tree sender)
{
    if (!rst14) { return; }
    init14 = true;
    sender.ResetAgent(87, sender, string.Empty, 0);
    rst14 = false;
}
/// <summary>
/// Inverted leaf for id 88 and second child of the parallel Tick16.
/// </summary>
private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
{
    rst15 = true;
    SetActiveComponent(15);

    Behave.Runtime.BehaveResult result = sender.TickAgent(88, init15, sender, string.Empty, 0);
    sender.LastTickedAction = 88;

    init15 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset15(sender);
            return Behave.Runtime.BehaveResult.Failure;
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
    init15 = true;
    sender.ResetAgent(88, sender, string.Empty, 0);
    rst15 = false;
}
/// <summary>
/// Parallel over Tick14 and Tick15 with the roles of results swapped. A child's Success fails the
/// node, a child's Failure marks that child complete, and the node succeeds only when both are
/// complete. Since both leaves invert, it succeeds once the agent has reported Success for both ids
/// 87 and 88, and fails as soon as either reports Failure.
/// </summary>
private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
{
    rst16 = true;
    SetActiveComponent(16);

    bool success = false;

    if (!comp16_0)
    {
        switch (Tick14(sender))
        {
            case Behave.Runtime.BehaveResult.Success:
                success = true;
                break;
            case Behave.Runtime.BehaveResult.Failure:
                comp16_0 = true;
                break;
        }
    }
    

    if (!comp16_1)
    {
        switch (Tick15(sender))
        {
            case Behave.Runtime.BehaveResult.Success:
                success = true;
                break;
            case Behave.Runtime.BehaveResult.Failure:
                comp16_1 = true;
                break;
        }
    }
    

    // A Success from either child wins over completion reached in the same call.
    if (success)
    {
        Reset16(sender);
        return Behave.Runtime.BehaveResult.Failure;
    }
    // Both flags are needed. With only one set the node keeps returning Running, and the finished
    // child is no longer ticked while it waits.
    if (comp16_0 && comp16_1)
    {
        Reset16(sender);
        return Behave.Runtime.BehaveResult.Success;
    }

    return Behave.Runtime.BehaveResult.Running;
}

/// <summary>
/// Clears both completion flags and resets both inverted leaves.
/// </summary>
private void Reset16(Behave.Runtime.Tree sender)
{
    if (!rst16) { return; }
    comp16_0 = false;
    comp16_1 = false;

    Reset14(sender);
    Reset15(sender);

    rst16 = false;
}
/// <summary>
/// Parallel over Tick12, Tick13 and Tick16 that succeeds only when all three have succeeded and
/// fails as soon as any one fails; finished children are skipped on later ticks. It is the first
/// option of the selector Tick21, so its Failure hands control to Tick20.
/// </summary>
private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
{
    rst17 = true;
    SetActiveComponent(17);

    bool failure = false;

    if (!comp17_0)
    {
        switch (Tick12(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp17_0 = true;
                break;
        }
    }
    

    if (!comp17_1)
    {
        switch (Tick13(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp17_1 = true;
                break;
        }
    }
    

    if (!comp17_2)
    {
        switch (Tick16(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp17_2 = true;
                break;
        }
    }
    

    // All unfinished children are ticked before this check. A Failure from Tick12 still lets
    // Tick13 and Tick16 run in the same call, and then Reset17 resets all three.
    if (failure)
    {
        Reset17(sender);
        return Behave.Runtime.BehaveResult.Failure;
    }
    if (comp17_0 && comp17_1 && comp17_2)
    {
        Reset17(sender);
        return Behave.Runtime.BehaveResult.Success;
    }

    return Behave.Runtime.BehaveResult.Running;
}

/// <summary>
/// Clears all three completion flags and resets the three subtrees, each guarded by its own rst
/// flag.
/// </summary>
private void Reset17(Behave.Runtime.Tree sender)
{
    if (!rst17) { return; }
    comp17_0 = false;
    comp17_1 = false;
    comp17_2 = false;

    Reset12(sender);
    Reset13(sender);
    Reset16(sender);

    rst17 = false;
}
/// <summary>
/// Leaf for id 35 and first step of Tick20. It passes float 9911 on tick and on reset, as Tick6
/// does for id 114.
/// </summary>
private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
{
    rst18 = true;
    SetActiveComponent(18);

    Behave.Runtime.BehaveResult result = sender.TickAgent(35, init18, sender, string.Empty, 9911f);
    sender.LastTickedAction = 35;

    init18 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset18(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset18(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset18(Behave.Runtime.Tree sender)
{
    if (!rst18) { return; }
    init18 = true;
    sender.ResetAgent(35, sender, string.Empty, 9911f);
    rst18 = false;
}
/// <summary>
/// Leaf for id 77 with the string parameter LoopEnded, which the agent reads through
/// ActiveStringParameter; Reset19 passes the same string to ResetAgent.
/// </summary>
private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
{
    rst19 = true;
    SetActiveComponent(19);

    Behave.Runtime.BehaveResult result = sender.TickAgent(77, init19, sender, "LoopEnded", 0);
    sender.LastTickedAction = 77;

    init19 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset19(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset19(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset19(Behave.Runtime.Tree sender)
{
    if (!rst19) { return; }
    init19 = true;
    sender.ResetAgent(77, sender, "LoopEnded", 0);
    rst19 = false;
}
/// <summary>
/// Sequence of Tick18 then Tick19, built like Tick9; it is the fallback option of Tick21 when
/// Tick17 fails.
/// </summary>
private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
{
    rst20 = true;
    SetActiveComponent(20);

    Behave.Runtime.BehaveResult result;

    switch (idx20)
    {
        case 0:
            result = Tick18(sender);
            break;
        case 1:
            result = Tick19(sender);
            break;
        default:
            Reset20(sender);
            return Behave.Runtime.BehaveResult.Success;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            idx20++;
            if (idx20 >= 2)
            {
                Reset20(sender);
                return Behave.Runtime.BehaveResult.Success;
            }

            switch (idx20-1)
            {
                case 0: return Tick20(sender);
                case 1: return Tick20(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset20(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Rewinds to Tick18 and resets both leaves.
/// </summary>
private void Reset20(Behave.Runtime.Tree sender)
{
    if (!rst20) { return; }
    idx20 = 0;
    Reset18(sender);
    Reset19(sender);
    rst20 = false;
}
/// <summary>
/// Selector over Tick17 then Tick20. A child's Failure moves idx21 on and re-enters at once, a
/// child's Success ends the node with Success, and Failure of both gives Failure. Example: Tick17
/// fails, idx21 becomes 1 and Tick20 runs in the same pass; if Tick20 returns Running, later ticks
/// go straight to Tick20 without ticking Tick17 again.
/// </summary>
private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
{
    rst21 = true;
    SetActiveComponent(21);

    Behave.Runtime.BehaveResult result;

    switch (idx21)
    {
        case 0:
            result = Tick17(sender);
            break;
        case 1:
            result = Tick20(sender);
            break;
        // Past the last option the selector has nothing left to try, so it fails.
        default:
            Reset21(sender);
            return Behave.Runtime.BehaveResult.Failure;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Failure:
            idx21++;
            if (idx21 >= 2)
            {
                Reset21(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }

            switch (idx21-1)
            {
                case 0: return Tick21(sender);
                case 1: return Tick21(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Success:
            Reset21(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Rewinds to the first option and resets both subtrees.
/// </summary>
private void Reset21(Behave.Runtime.Tree sender)
{
    if (!rst21) { return; }
    idx21 = 0;
    Reset17(sender);
    Reset20(sender);
    rst21 = false;
}
/// <summary>
/// Decorator for id 129 over the selector Tick21, passing float 9911 on tick and reset. It maps
/// results the same way as Tick11: decorator Failure gives Success, and decorator Running keeps
/// restarting Tick21 whenever it finishes. It is the fifth step of Tick24.
/// </summary>
private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
{
    rst22 = true;
    SetActiveComponent(22);

    Behave.Runtime.BehaveResult result = sender.TickAgent(129, init22, sender, string.Empty, 9911f);
    sender.LastTickedDecorator = 129;

    switch (result)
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
        case Behave.Runtime.BehaveResult.Failure:
            Reset22(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            // Example: the decorator returns Running and Tick21 finishes with Success; only
            // Reset21 runs, so idx21 and the Tick17 completion flags start over, and the node
            // still reports Running.
            switch (Tick21(sender))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset21(sender);
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset21(sender);
                    break;
            }
            init22 = false;
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Resets the decorator's agent state for id 129 with the same float, then the whole Tick21
/// subtree.
/// </summary>
private void Reset22(Behave.Runtime.Tree sender)
{
    if (!rst22) { return; }
    init22 = true;
    sender.ResetAgent(129, sender, string.Empty, 9911f);
    Reset21(sender);
    rst22 = false;
}
/// <summary>
/// Leaf for id 20 and last step of Tick24; its result decides whether the whole sequence succeeds.
/// </summary>
private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
{
    rst23 = true;
    SetActiveComponent(23);

    Behave.Runtime.BehaveResult result = sender.TickAgent(20, init23, sender, string.Empty, 0);
    sender.LastTickedAction = 20;

    init23 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset23(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset23(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset23(Behave.Runtime.Tree sender)
{
    if (!rst23) { return; }
    init23 = true;
    sender.ResetAgent(20, sender, string.Empty, 0);
    rst23 = false;
}
/// <summary>
/// Six-step sequence of Tick3, Tick4, Tick5, Tick6, Tick22 and Tick23. As in Tick9, each Success
/// advances idx24 and re-enters at once, so a run of quick steps completes in one pass. A Failure
/// at any step resets all six and fails, and Running resumes the same step on the next tick. It is
/// the first option of the selector Tick34.
/// </summary>
private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
{
    rst24 = true;
    SetActiveComponent(24);

    Behave.Runtime.BehaveResult result;

    switch (idx24)
    {
        case 0:
            result = Tick3(sender);
            break;
        case 1:
            result = Tick4(sender);
            break;
        case 2:
            result = Tick5(sender);
            break;
        case 3:
            result = Tick6(sender);
            break;
        case 4:
            result = Tick22(sender);
            break;
        case 5:
            result = Tick23(sender);
            break;
        default:
            Reset24(sender);
            return Behave.Runtime.BehaveResult.Success;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            idx24++;
            // Example: steps 0 to 3 succeed in one pass and Tick22 returns Running; idx24 stays 4,
            // and the next tick starts directly at Tick22 without checking Tick3 to Tick6 again.
            if (idx24 >= 6)
            {
                Reset24(sender);
                return Behave.Runtime.BehaveResult.Success;
            }

            switch (idx24-1)
            {
                case 0: return Tick24(sender);
                case 1: return Tick24(sender);
                case 2: return Tick24(sender);
                case 3: return Tick24(sender);
                case 4: return Tick24(sender);
                case 5: return Tick24(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset24(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Resets every step, including ones never reached; for those, the child's rst guard turns the call
/// into a no-op.
/// </summary>
private void Reset24(Behave.Runtime.Tree sender)
{
    if (!rst24) { return; }
    idx24 = 0;
    Reset3(sender);
    Reset4(sender);
    Reset5(sender);
    Reset6(sender);
    Reset22(sender);
    Reset23(sender);
    rst24 = false;
}
/// <summary>
/// Leaf for id 76 with the string parameter Die and first child of Tick27; the same string is
/// passed on reset.
/// </summary>
private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
{
    rst25 = true;
    SetActiveComponent(25);

    Behave.Runtime.BehaveResult result = sender.TickAgent(76, init25, sender, "Die", 0);
    sender.LastTickedAction = 76;

    init25 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset25(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset25(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset25(Behave.Runtime.Tree sender)
{
    if (!rst25) { return; }
    init25 = true;
    sender.ResetAgent(76, sender, "Die", 0);
    rst25 = false;
}
/// <summary>
/// Leaf for id 18 and second child of Tick27.
/// </summary>
private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
{
    rst26 = true;
    SetActiveComponent(26);

    Behave.Runtime.BehaveResult result = sender.TickAgent(18, init26, sender, string.Empty, 0);
    sender.LastTickedAction = 18;

    init26 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset26(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset26(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset26(Behave.Runtime.Tree sender)
{
    if (!rst26) { return; }
    init26 = true;
    sender.ResetAgent(18, sender, string.Empty, 0);
    rst26 = false;
}
/// <summary>
/// Runs Tick25 then Tick26 like a sequence but reports the opposite: both children succeeding gives
/// Failure, and either child failing gives Success. Running keeps idx27 on the current child. It is
/// the first child of the parallel Tick32, where only its Success counts toward completion.
/// </summary>
private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
{
    rst27 = true;
    SetActiveComponent(27);

    Behave.Runtime.BehaveResult result;

    switch (idx27)
    {
        case 0:
            result = Tick25(sender);
            break;
        case 1:
            result = Tick26(sender);
            break;
        // Past the last child counts as Failure, matching the case where both children succeeded.
        default:
            Reset27(sender);
            return Behave.Runtime.BehaveResult.Failure;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            idx27++;
            if (idx27 >= 2)
            {
                Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }

            switch (idx27-1)
            {
                case 0: return Tick27(sender);
                case 1: return Tick27(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset27(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Rewinds to Tick25 and resets both leaves.
/// </summary>
private void Reset27(Behave.Runtime.Tree sender)
{
    if (!rst27) { return; }
    idx27 = 0;
    Reset25(sender);
    Reset26(sender);
    rst27 = false;
}
/// <summary>
/// Inverted leaf for id 85 and first child of the parallel Tick30.
/// </summary>
private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
{
    rst28 = true;
    SetActiveComponent(28);

    Behave.Runtime.BehaveResult result = sender.TickAgent(85, init28, sender, string.Empty, 0);
    sender.LastTickedAction = 85;

    init28 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset28(sender);
            return Behave.Runtime.BehaveResult.Failure;
        case Behave.Runtime.BehaveResult.Failure:
            Reset28(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset28(Behave.Runtime.Tree sender)
{
    if (!rst28) { return; }
    init28 = true;
    sender.ResetAgent(85, sender, string.Empty, 0);
    rst28 = false;
}
/// <summary>
/// Inverted leaf for id 84 and second child of the parallel Tick30.
/// </summary>
private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
{
    rst29 = true;
    SetActiveComponent(29);

    Behave.Runtime.BehaveResult result = sender.TickAgent(84, init29, sender, string.Empty, 0);
    sender.LastTickedAction = 84;

    init29 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset29(sender);
            return Behave.Runtime.BehaveResult.Failure;
        case Behave.Runtime.BehaveResult.Failure:
            Reset29(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset29(Behave.Runtime.Tree sender)
{
    if (!rst29) { return; }
    init29 = true;
    sender.ResetAgent(84, sender, string.Empty, 0);
    rst29 = false;
}
/// <summary>
/// Parallel over Tick28 and Tick29 with results swapped like Tick16, but one completed child is
/// enough. A child's Failure, meaning the agent reported Success for its id, leads to Success,
/// while a child's Success fails the node. Example: id 85 reports Success, Tick28 returns Failure
/// and comp30_0 is set; if Tick29 returns Running in the same call, the node succeeds and Reset30
/// resets Tick29.
/// </summary>
private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
{
    rst30 = true;
    SetActiveComponent(30);

    bool success = false;

    if (!comp30_0)
    {
        switch (Tick28(sender))
        {
            case Behave.Runtime.BehaveResult.Success:
                success = true;
                break;
            case Behave.Runtime.BehaveResult.Failure:
                comp30_0 = true;
                break;
        }
    }
    

    if (!comp30_1)
    {
        switch (Tick29(sender))
        {
            case Behave.Runtime.BehaveResult.Success:
                success = true;
                break;
            case Behave.Runtime.BehaveResult.Failure:
                comp30_1 = true;
                break;
        }
    }
    

    // A child's Success outranks a completion in the same call, so one id reporting Failure fails
    // the node even if the other reported Success.
    if (success)
    {
        Reset30(sender);
        return Behave.Runtime.BehaveResult.Failure;
    }
    if (comp30_0 || comp30_1)
    {
        Reset30(sender);
        return Behave.Runtime.BehaveResult.Success;
    }

    return Behave.Runtime.BehaveResult.Running;
}

private void Reset30(Behave.Runtime.Tree sender)
{
    if (!rst30) { return; }
    comp30_0 = false;
    comp30_1 = false;

    Reset28(sender);
    Reset29(sender);

    rst30 = false;
}
/// <summary>
/// Inverted leaf for id 86 and third child of the parallel Tick32.
/// </summary>
private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender)
{
    rst31 = true;
    SetActiveComponent(31);

    Behave.Runtime.BehaveResult result = sender.TickAgent(86, init31, sender, string.Empty, 0);
    sender.LastTickedAction = 86;

    init31 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset31(sender);
            return Behave.Runtime.BehaveResult.Failure;
        case Behave.Runtime.BehaveResult.Failure:
            Reset31(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset31(Behave.Runtime.Tree sender)
{
    if (!rst31) { return; }
    init31 = true;
    sender.ResetAgent(86, sender, string.Empty, 0);
    rst31 = false;
}
/// <summary>
/// Parallel over Tick27, Tick30 and Tick31, built like Tick17: all three must succeed, and any
/// Failure fails the node at once. It is the second option of Tick34 and is tried only after the
/// Tick24 sequence fails.
/// </summary>
private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender)
{
    rst32 = true;
    SetActiveComponent(32);

    bool failure = false;

    if (!comp32_0)
    {
        switch (Tick27(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp32_0 = true;
                break;
        }
    }
    

    if (!comp32_1)
    {
        switch (Tick30(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp32_1 = true;
                break;
        }
    }
    

    if (!comp32_2)
    {
        switch (Tick31(sender))
        {
            case Behave.Runtime.BehaveResult.Failure:
                failure = true;
                break;
            case Behave.Runtime.BehaveResult.Success:
                comp32_2 = true;
                break;
        }
    }
    

    // Every unfinished child has already been ticked in this call, so a single Failure still lets
    // the others run before Reset32 resets them all.
    if (failure)
    {
        Reset32(sender);
        return Behave.Runtime.BehaveResult.Failure;
    }
    if (comp32_0 && comp32_1 && comp32_2)
    {
        Reset32(sender);
        return Behave.Runtime.BehaveResult.Success;
    }

    return Behave.Runtime.BehaveResult.Running;
}

/// <summary>
/// Clears all three completion flags and resets the three subtrees.
/// </summary>
private void Reset32(Behave.Runtime.Tree sender)
{
    if (!rst32) { return; }
    comp32_0 = false;
    comp32_1 = false;
    comp32_2 = false;

    Reset27(sender);
    Reset30(sender);
    Reset31(sender);

    rst32 = false;
}
/// <summary>
/// Leaf for id 77 with the string parameter GettingAlive and last option of Tick34. Tick19 uses the
/// same id, so the dispatch sees the same id and only ActiveStringParameter tells the two calls
/// apart.
/// </summary>
private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender)
{
    rst33 = true;
    SetActiveComponent(33);

    Behave.Runtime.BehaveResult result = sender.TickAgent(77, init33, sender, "GettingAlive", 0);
    sender.LastTickedAction = 77;

    init33 = result != Behave.Runtime.BehaveResult.Running;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            Reset33(sender);
            return Behave.Runtime.BehaveResult.Success;
        case Behave.Runtime.BehaveResult.Failure:
            Reset33(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

private void Reset33(Behave.Runtime.Tree sender)
{
    if (!rst33) { return; }
    init33 = true;
    sender.ResetAgent(77, sender, "GettingAlive", 0);
    rst33 = false;
}
/// <summary>
/// Selector over Tick24, Tick32 and Tick33. Each Failure moves to the next option in the same pass,
/// the first Success ends the node, and all three failing gives Failure. It is the child that the
/// decorator Tick35 keeps restarting.
/// </summary>
private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.Tree sender)
{
    rst34 = true;
    SetActiveComponent(34);

    Behave.Runtime.BehaveResult result;

    switch (idx34)
    {
        case 0:
            result = Tick24(sender);
            break;
        case 1:
            result = Tick32(sender);
            break;
        case 2:
            result = Tick33(sender);
            break;
        default:
            Reset34(sender);
            return Behave.Runtime.BehaveResult.Failure;
    }

    switch (result)
    {
        // Example: Tick24 fails at its first step, idx34 becomes 1 and Tick32 is ticked at once;
        // if Tick32 also fails, idx34 becomes 2 and Tick33 runs in the same pass.
        case Behave.Runtime.BehaveResult.Failure:
            idx34++;
            if (idx34 >= 3)
            {
                Reset34(sender);
                return Behave.Runtime.BehaveResult.Failure;
            }

            switch (idx34-1)
            {
                case 0: return Tick34(sender);
                case 1: return Tick34(sender);
                case 2: return Tick34(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Success:
            Reset34(sender);
            return Behave.Runtime.BehaveResult.Success;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Rewinds to Tick24 and resets all three options.
/// </summary>
private void Reset34(Behave.Runtime.Tree sender)
{
    if (!rst34) { return; }
    idx34 = 0;
    Reset24(sender);
    Reset32(sender);
    Reset33(sender);
    rst34 = false;
}
/// <summary>
/// Decorator for id 127 over Tick34 and second step of the root. It maps results like Tick11:
/// decorator Success passes Tick34's finished result up, decorator Failure gives Success, and
/// decorator Running restarts Tick34 whenever it finishes while the node still reports Running.
/// </summary>
private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.Tree sender)
{
    rst35 = true;
    SetActiveComponent(35);

    Behave.Runtime.BehaveResult result = sender.TickAgent(127, init35, sender, string.Empty, 0);
    sender.LastTickedDecorator = 127;

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            switch (Tick34(sender))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset35(sender);
                    return Behave.Runtime.BehaveResult.Success;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset35(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                default:
                    init35 = false;
                    return Behave.Runtime.BehaveResult.Running;
            }
        case Behave.Runtime.BehaveResult.Failure:
            Reset35(sender);
            return Behave.Runtime.BehaveResult.Success;
        // While id 127 reports Running, each finished pass of Tick34 is reset here, so the
        // selector starts again from Tick24 on the next tick.
        default:
            switch (Tick34(sender))
            {
                case Behave.Runtime.BehaveResult.Success:
                    Reset34(sender);
                    break;
                case Behave.Runtime.BehaveResult.Failure:
                    Reset34(sender);
                    break;
            }
            init35 = false;
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Resets the decorator's agent state for id 127, then the whole Tick34 subtree.
/// </summary>
private void Reset35(Behave.Runtime.Tree sender)
{
    if (!rst35) { return; }
    init35 = true;
    sender.ResetAgent(127, sender, string.Empty, 0);
    Reset34(sender);
    rst35 = false;
}
/// <summary>
/// Root sequence of Tick0 then Tick35, entered from Tick. Tick0's Success moves on to Tick35 in the
/// same pass, and while Tick35 returns Running, idx36 stays 1 so later passes skip Tick0. Example:
/// Tick0 Success and Tick35 Running give a Running pass with idx36 1; when Tick35 later succeeds,
/// idx36 reaches 2, Reset36 runs and the pass returns Success, so the next pass starts at Tick0
/// again.
/// </summary>
private Behave.Runtime.BehaveResult Tick36(Behave.Runtime.Tree sender)
{
    rst36 = true;
    SetActiveComponent(36);

    Behave.Runtime.BehaveResult result;

    switch (idx36)
    {
        case 0:
            result = Tick0(sender);
            break;
        case 1:
            result = Tick35(sender);
            break;
        default:
            Reset36(sender);
            return Behave.Runtime.BehaveResult.Success;
    }

    switch (result)
    {
        case Behave.Runtime.BehaveResult.Success:
            idx36++;
            if (idx36 >= 2)
            {
                Reset36(sender);
                return Behave.Runtime.BehaveResult.Success;
            }

            switch (idx36-1)
            {
                case 0: return Tick36(sender);
                case 1: return Tick36(sender);

            }
            return Behave.Runtime.BehaveResult.Running;
        case Behave.Runtime.BehaveResult.Failure:
            Reset36(sender);
            return Behave.Runtime.BehaveResult.Failure;
        default:
            return Behave.Runtime.BehaveResult.Running;
    }
}

/// <summary>
/// Reached from Reset and from the root's own completion. It rewinds to Tick0 and resets both
/// subtrees, which in turn reach every node touched since the last reset.
/// </summary>
private void Reset36(Behave.Runtime.Tree sender)
{
    if (!rst36) { return; }
    idx36 = 0;
    Reset0(sender);
    Reset35(sender);
    rst36 = false;
}
}
