/// <summary>
/// Runs one fixed behaviour tree for an agent. Tick enters the root selector Tick36, and each TickN
/// node drives its children through further TickN calls, while every leaf or decorator node asks
/// sender.TickAgent to run an ActionType or DecoratorType id. TickAgent sends that id to init and
/// tick forward delegates, which come from the Set*Forward methods or ReflectForwards, and
/// otherwise to sender.ActiveAgent.Tick. The rst, init and idx fields of each node keep progress
/// between ticks, so a Running node resumes where it stopped. The ResetN methods mirror the tree
/// shape to clear that state, and Reset is deferred while a tick is active.
/// </summary>
public class BTUnitAIT10 : Behave.Runtime.Tree
{
    /// <summary>
    /// Forwarding delegates come in threes for each behaviour id. The AIF/DIF delegate runs only on
    /// a node's first tick, when init is true, and can stop it with Failure. The ATF/DTF delegate
    /// replaces the agent's own Tick for that id, and the ARF/DRF delegate replaces the agent's
    /// Reset. A null delegate makes TickAgent and ResetAgent fall through to sender.ActiveAgent.
    /// Actions use the A prefix and decorators the D prefix.
    /// </summary>
    private Behave.Runtime.TickForward AIFAlwaysRunning;
    private Behave.Runtime.TickForward ATFAlwaysRunning;
    private Behave.Runtime.ResetForward ARFAlwaysRunning;
    private Behave.Runtime.TickForward AIFBooleanFalse;
    private Behave.Runtime.TickForward ATFBooleanFalse;
    private Behave.Runtime.ResetForward ARFBooleanFalse;
    private Behave.Runtime.TickForward AIFCheckEnemyOnAttackRange_HeroLast;
    private Behave.Runtime.TickForward ATFCheckEnemyOnAttackRange_HeroLast;
    private Behave.Runtime.ResetForward ARFCheckEnemyOnAttackRange_HeroLast;
    private Behave.Runtime.TickForward AIFEndLoop;
    private Behave.Runtime.TickForward ATFEndLoop;
    private Behave.Runtime.ResetForward ARFEndLoop;
    private Behave.Runtime.TickForward AIFFinishHelpingHero;
    private Behave.Runtime.TickForward ATFFinishHelpingHero;
    private Behave.Runtime.ResetForward ARFFinishHelpingHero;
    private Behave.Runtime.TickForward AIFIsNearHeroAbused;
    private Behave.Runtime.TickForward ATFIsNearHeroAbused;
    private Behave.Runtime.ResetForward ARFIsNearHeroAbused;
    private Behave.Runtime.TickForward AIFIsTargetAlive;
    private Behave.Runtime.TickForward ATFIsTargetAlive;
    private Behave.Runtime.ResetForward ARFIsTargetAlive;
    private Behave.Runtime.TickForward AIFIsTargetOnAttackRange;
    private Behave.Runtime.TickForward ATFIsTargetOnAttackRange;
    private Behave.Runtime.ResetForward ARFIsTargetOnAttackRange;
    private Behave.Runtime.TickForward AIFIsTargetOnSightRange;
    private Behave.Runtime.TickForward ATFIsTargetOnSightRange;
    private Behave.Runtime.ResetForward ARFIsTargetOnSightRange;
    private Behave.Runtime.TickForward AIFNormalAttack;
    private Behave.Runtime.TickForward ATFNormalAttack;
    private Behave.Runtime.ResetForward ARFNormalAttack;
    private Behave.Runtime.TickForward AIFSetAbusingHeroAsTarget;
    private Behave.Runtime.TickForward ATFSetAbusingHeroAsTarget;
    private Behave.Runtime.ResetForward ARFSetAbusingHeroAsTarget;
    private Behave.Runtime.TickForward AIFStartLoop;
    private Behave.Runtime.TickForward ATFStartLoop;
    private Behave.Runtime.ResetForward ARFStartLoop;
    /// <summary>
    /// The three decorator ids keep the same triple of init, tick and reset delegates as the
    /// actions above. They are filled by the same Set*Forward methods, because those methods and
    /// TickAgent and ResetAgent switch over action and decorator ids as plain integers.
    /// </summary>
    private Behave.Runtime.TickForward DIFWhileEnemyNotOnAttackRange_HeroLast;
    private Behave.Runtime.TickForward DTFWhileEnemyNotOnAttackRange_HeroLast;
    private Behave.Runtime.ResetForward DRFWhileEnemyNotOnAttackRange_HeroLast;
    private Behave.Runtime.TickForward DIFWhileHeroNotAbused;
    private Behave.Runtime.TickForward DTFWhileHeroNotAbused;
    private Behave.Runtime.ResetForward DRFWhileHeroNotAbused;
    private Behave.Runtime.TickForward DIFWhileLoop;
    private Behave.Runtime.TickForward DTFWhileLoop;
    private Behave.Runtime.ResetForward DRFWhileLoop;
    /// <summary>
    /// rstN is true once node N has been ticked since its last reset. Every ResetN returns at once
    /// while its flag is false, so resetting a parent never calls ResetAgent for children that did
    /// not run. The numbers match the TickN and ResetN methods, 0 to 36.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    /// <summary>
    /// idxN exists only for composite nodes, the sequences and selectors, and holds the position of
    /// the child currently being ticked. It survives between ticks, so a Running child is resumed
    /// instead of the composite restarting from child 0.
    /// </summary>
    private int idx4;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private int idx7;
    private bool rst7;
    private int idx8;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private bool rst12;
    private int idx13;
    private bool rst13;
    private bool rst14;
    private int idx15;
    private bool rst15;
    private bool rst16;
    private int idx17;
    private bool rst17;
    private bool rst18;
    private bool rst19;
    private int idx20;
    private bool rst20;
    private int idx21;
    private bool rst21;
    private bool rst22;
    private bool rst23;
    private bool rst24;
    private bool rst25;
    private bool rst26;
    private int idx27;
    private bool rst27;
    private bool rst28;
    private int idx29;
    private bool rst29;
    private bool rst30;
    private int idx31;
    private bool rst31;
    private bool rst32;
    private bool rst33;
    private int idx34;
    private bool rst34;
    private bool rst35;
    private int idx36;
    private bool rst36;

    /// <summary>
    /// Builds a tree bound to agent and collection. It calls Core.Init, stores the collection,
    /// starts every last-ticked and active id at Unknown with no active component, and hands the
    /// agent to the base Init. When reflectAgent is true, the agent itself is then scanned for
    /// forward methods by ReflectForwards, so its methods can take over ticks without explicit
    /// Set*Forward calls.
    /// </summary>
    internal BTUnitAIT10(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent)
    {
        // Every leaf and decorator starts in its first-tick state, so its init forward runs on the
        // first tick. These assignments repeat the field initialisers declared below.
        init0 = true;
        init1 = true;
        init2 = true;
        init3 = true;
        init5 = true;
        init6 = true;
        init9 = true;
        init10 = true;
        init11 = true;
        init12 = true;
        init14 = true;
        init16 = true;
        init18 = true;
        init19 = true;
        init22 = true;
        init23 = true;
        init24 = true;
        init25 = true;
        init26 = true;
        init28 = true;
        init30 = true;
        init32 = true;
        init33 = true;
        init35 = true;
		Behave.Runtime.Core.Init();
		ActiveCollection = collection;
		ActiveContext = (int)BLUnitAI.ContextType.Unknown;
		LastTickedAction = (int)BLUnitAI.ActionType.Unknown;
		LastTicked = (int)BLUnitAI.ActionType.Unknown;
		ActiveID = (int)BLUnitAI.ActionType.Unknown;
		LastTickedDecorator = (int)BLUnitAI.DecoratorType.Unknown;
		// -1 means that no node has been entered yet. SetActiveComponent replaces it with a node
		// number as soon as the first Tick reaches Tick36.
		ActiveComponent = -1;
		// With TickActive false, a Reset issued before the first Tick runs at once instead of
		// being deferred through ResetRequest.
		TickInit = false;
		TickActive = false;
		Init(agent);
		// With reflectAgent false, the caller installs forwards through SetInitForward,
		// SetTickForward and SetResetForward. Any id left without a tick forward is handled by
		// sender.ActiveAgent.Tick.
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
    }

    /// <summary>
    /// This overload always reflects forwards from the agent by passing true to the main
    /// constructor.
    /// </summary>
    internal BTUnitAIT10(Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection)
        : this(agent, collection, true)
    {
        // No Op
    }

    /// <summary>
    /// initN is true when the next TickAgent call for leaf or decorator N is its first since a
    /// reset. There is one flag for each of the 24 leaf and decorator nodes and none for
    /// composites, which track progress in idxN instead.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init9 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init14 = true;
    private bool init16 = true;
    private bool init18 = true;
    private bool init19 = true;
    private bool init22 = true;
    private bool init23 = true;
    private bool init24 = true;
    private bool init25 = true;
    private bool init26 = true;
    private bool init28 = true;
    private bool init30 = true;
    private bool init32 = true;
    private bool init33 = true;
    private bool init35 = true;

    /// <summary>
    /// This constructor only calls Core.Init. It leaves collection, agent, the tracking ids and all
    /// forwards unset.
    /// </summary>
    internal BTUnitAIT10()
    {
		Behave.Runtime.Core.Init();
    }

    /// <summary>
    /// Names the enum whose values serve as action ids in TickAgent, ResetAgent and the Set*Forward
    /// methods.
    /// </summary>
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

    /// <summary>
    /// This is a fixed name, which ToString also returns.
    /// </summary>
    public override string Name
    {
        get
        {
            return "AICollection/Tower";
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
            return 445;
        }
    }

    /// <summary>
    /// Records which numbered node is executing and clears ActiveReferenceTree. Every TickN calls
    /// this on entry, so after a tick ActiveComponent holds the number of the last node entered
    /// during that traversal.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        ActiveComponent = id;
        ActiveReferenceTree = null;
    }

    /// <summary>
    /// Ticks the whole tree once. The agent and data are set on this tree only for the duration of
    /// the Tick36 call and cleared afterwards. TickActive brackets the call, so Reset requests made
    /// in the meantime are queued rather than run.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        // The timestamp is taken before the traversal, so every node in this tick sees the same
        // LastTickTime.
        LastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = Tick36(sender);
        ActiveData = null;
        ActiveAgent = null;
        TickActive = false;
        // A Reset requested during the traversal runs here, after the result has been computed.
        // This tick's result is still returned unchanged, and because Reset36 sets idx36 back to
        // 0, the next tick starts again from the root's first child.
        if (ResetRequest)
        {
            Reset(agent, sender, data);
        }
        return result;
    }

    /// <summary>
    /// Clears all node progress by walking Reset36, then returns the last-ticked ids and context to
    /// Unknown. If it is called while Tick is running, for instance from a forward delegate, it
    /// only sets ResetRequest. That way idx and init fields are not cleared while the traversal is
    /// still reading them, and Tick calls Reset again once it has finished.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if (TickActive)
        {
            ResetRequest = true;
            return;
        }
        // Clearing the request first keeps a completed reset from being repeated by the next Tick.
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        // Reset36 resets only the nodes whose rst flag is set, so a reset straight after another
        // reset makes no ResetAgent calls at all.
        Reset36(sender);
        ActiveData = null;
        ActiveAgent = null;
        LastTickedAction = (int)BLUnitAI.ActionType.Unknown;
        LastTickedDecorator = (int)BLUnitAI.DecoratorType.Unknown;
        ActiveContext = (int)BLUnitAI.ContextType.Unknown;
    }
    
    /// <summary>
    /// Runs one behaviour id for sender. The id, init flag and parameters are set in ActiveID,
    /// TickInit, ActiveStringParameter and ActiveFloatParameter so the forward or agent can read
    /// them, and then the id is dispatched. The agent fallback receives only sender, so ActiveID is
    /// its only way to know which behaviour is meant.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, 
        string stringParameter, float floatParameter)
    {
        // Because result starts at Success, the tick step still runs when init is true and no init
        // forward exists.
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        ActiveID = id;
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
		// ActionType and DecoratorType ids share one integer switch, split into an outer switch
		// and a nested inner one. An id matched by an outer case is handled there and never
		// reaches the inner switch.
		switch (id)
		{
			case (int)BLUnitAI.ActionType.EndLoop:
				// On a first tick the init forward runs before anything else. Its Failure ends the
				// call with Failure before any tick step, while Success or Running continue into
				// the tick step. For example, with init true and AIFEndLoop returning Failure, the
				// result is Failure and ATFEndLoop is never called.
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
				// A tick forward replaces the agent entirely for this id. Its result, including
				// Running, is exactly what the calling node sees.
				if (ATFEndLoop != null)
				{
					result = ATFEndLoop(sender);
					break;
				}
				// Without a tick forward, the agent is ticked with sender only.
				result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)BLUnitAI.ActionType.FinishHelpingHero:
				if (init)
				{
					if (AIFFinishHelpingHero != null)
					{
						result = AIFFinishHelpingHero(sender);
					}
					if (result == Behave.Runtime.BehaveResult.Failure)
					{
						 break;
					}
				}
				if (ATFFinishHelpingHero != null)
				{
					result = ATFFinishHelpingHero(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)BLUnitAI.ActionType.IsTargetAlive:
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
			case (int)BLUnitAI.ActionType.IsTargetOnAttackRange:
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
			case (int)BLUnitAI.ActionType.IsTargetOnSightRange:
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
			// Decorator ids follow the same init, then tick, then agent order. The calling node
			// treats Success as permission to tick its child, Failure as the end of the decorated
			// part, and any other result as still running.
			case (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast:
				if (init)
				{
					if (DIFWhileEnemyNotOnAttackRange_HeroLast != null)
					{
						result = DIFWhileEnemyNotOnAttackRange_HeroLast(sender);
					}
					if (result == Behave.Runtime.BehaveResult.Failure)
					{
						 break;
					}
				}
				if (DTFWhileEnemyNotOnAttackRange_HeroLast != null)
				{
					result = DTFWhileEnemyNotOnAttackRange_HeroLast(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)BLUnitAI.DecoratorType.WhileHeroNotAbused:
				if (init)
				{
					if (DIFWhileHeroNotAbused != null)
					{
						result = DIFWhileHeroNotAbused(sender);
					}
					if (result == Behave.Runtime.BehaveResult.Failure)
					{
						 break;
					}
				}
				if (DTFWhileHeroNotAbused != null)
				{
					result = DTFWhileHeroNotAbused(sender);
					break;
				}
				result = sender.ActiveAgent.Tick(sender);
				break;
			case (int)BLUnitAI.DecoratorType.WhileLoop:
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
			default:
				// The remaining action ids are handled here in the same order of init forward,
				// tick forward and agent fallback, written with else instead of an early break.
				switch (id)
				{
					case (int)BLUnitAI.ActionType.AlwaysRunning:
						if (init)
						{
							if (AIFAlwaysRunning != null)
							{
								result = AIFAlwaysRunning(sender);
							}
							if (result == Behave.Runtime.BehaveResult.Failure)
							{
								 break;
							}
						}
						if (ATFAlwaysRunning != null)
						{
							result = ATFAlwaysRunning(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.BooleanFalse:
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
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast:
						if (init)
						{
							if (AIFCheckEnemyOnAttackRange_HeroLast != null)
							{
								result = AIFCheckEnemyOnAttackRange_HeroLast(sender);
							}
							if (result == Behave.Runtime.BehaveResult.Failure)
							{
								 break;
							}
						}
						if (ATFCheckEnemyOnAttackRange_HeroLast != null)
						{
							result = ATFCheckEnemyOnAttackRange_HeroLast(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.IsNearHeroAbused:
						if (init)
						{
							if (AIFIsNearHeroAbused != null)
							{
								result = AIFIsNearHeroAbused(sender);
							}
							if (result == Behave.Runtime.BehaveResult.Failure)
							{
								 break;
							}
						}
						if (ATFIsNearHeroAbused != null)
						{
							result = ATFIsNearHeroAbused(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.NormalAttack:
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
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget:
						if (init)
						{
							if (AIFSetAbusingHeroAsTarget != null)
							{
								result = AIFSetAbusingHeroAsTarget(sender);
							}
							if (result == Behave.Runtime.BehaveResult.Failure)
							{
								 break;
							}
						}
						if (ATFSetAbusingHeroAsTarget != null)
						{
							result = ATFSetAbusingHeroAsTarget(sender);
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.StartLoop:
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
						}
						else
						{
							result = sender.ActiveAgent.Tick(sender);
						}
						break;
					// An id that matches no case is logged and reported as Failure, so the calling
					// leaf fails and its parent composite reacts as it would to any failed child.
					default:
						Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
						result = Behave.Runtime.BehaveResult.Failure;
						break;
				}break;
		}
        // These values are cleared after every dispatch, so the next node's forward does not see
        // this node's id or parameters. An ActiveID of -1 marks that no behaviour is in progress.
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
        return result;
    }
    
    /// <summary>
    /// Resets the behaviour with this id, using the reset forward if one is set and otherwise
    /// sender.ActiveAgent.Reset. The id and parameters are set for the duration, as in TickAgent.
    /// Unlike TickAgent, an id matching no case is ignored without a log entry.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
    {
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
		switch (id)
		{
			case (int)BLUnitAI.ActionType.EndLoop:
				if (ARFEndLoop != null)
				{
					ARFEndLoop(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.ActionType.FinishHelpingHero:
				if (ARFFinishHelpingHero != null)
				{
					ARFFinishHelpingHero(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.ActionType.IsTargetAlive:
				if (ARFIsTargetAlive != null)
				{
					ARFIsTargetAlive(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnAttackRange:
				if (ARFIsTargetOnAttackRange != null)
				{
					ARFIsTargetOnAttackRange(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnSightRange:
				if (ARFIsTargetOnSightRange != null)
				{
					ARFIsTargetOnSightRange(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast:
				if (DRFWhileEnemyNotOnAttackRange_HeroLast != null)
				{
					DRFWhileEnemyNotOnAttackRange_HeroLast(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.DecoratorType.WhileHeroNotAbused:
				if (DRFWhileHeroNotAbused != null)
				{
					DRFWhileHeroNotAbused(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			case (int)BLUnitAI.DecoratorType.WhileLoop:
				if (DRFWhileLoop != null)
				{
					DRFWhileLoop(sender);
				}
				else
				{
					sender.ActiveAgent.Reset(sender);
				}
				break;
			// This inner switch has no default case, so an unknown id leaves the agent untouched
			// and nothing is logged.
			default:
				switch (id)
				{
					case (int)BLUnitAI.ActionType.AlwaysRunning:
						if (ARFAlwaysRunning != null)
						{
							ARFAlwaysRunning(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.BooleanFalse:
						if (ARFBooleanFalse != null)
						{
							ARFBooleanFalse(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast:
						if (ARFCheckEnemyOnAttackRange_HeroLast != null)
						{
							ARFCheckEnemyOnAttackRange_HeroLast(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.IsNearHeroAbused:
						if (ARFIsNearHeroAbused != null)
						{
							ARFIsNearHeroAbused(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.NormalAttack:
						if (ARFNormalAttack != null)
						{
							ARFNormalAttack(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget:
						if (ARFSetAbusingHeroAsTarget != null)
						{
							ARFSetAbusingHeroAsTarget(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
					case (int)BLUnitAI.ActionType.StartLoop:
						if (ARFStartLoop != null)
						{
							ARFStartLoop(sender);
						}
						else
						{
							sender.ActiveAgent.Reset(sender);
						}
						break;
				}
				break;
		}
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }

    /// <summary>
    /// Stores forward as the init delegate for id and returns true, or returns false when id
    /// matches none of the 15 behaviours of this tree. Passing null empties the slot, which makes
    /// TickAgent skip the init step for that id.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward forward)
    {
		switch (id)
		{
			case (int)BLUnitAI.ActionType.EndLoop:
				AIFEndLoop = forward;
				break;
			case (int)BLUnitAI.ActionType.FinishHelpingHero:
				AIFFinishHelpingHero = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetAlive:
				AIFIsTargetAlive = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnAttackRange:
				AIFIsTargetOnAttackRange = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnSightRange:
				AIFIsTargetOnSightRange = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast:
				DIFWhileEnemyNotOnAttackRange_HeroLast = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileHeroNotAbused:
				DIFWhileHeroNotAbused = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileLoop:
				DIFWhileLoop = forward;
				break;
			default:
				switch (id)
				{
					case (int)BLUnitAI.ActionType.AlwaysRunning:
						AIFAlwaysRunning = forward;
						break;
					case (int)BLUnitAI.ActionType.BooleanFalse:
						AIFBooleanFalse = forward;
						break;
					case (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast:
						AIFCheckEnemyOnAttackRange_HeroLast = forward;
						break;
					case (int)BLUnitAI.ActionType.IsNearHeroAbused:
						AIFIsNearHeroAbused = forward;
						break;
					case (int)BLUnitAI.ActionType.NormalAttack:
						AIFNormalAttack = forward;
						break;
					case (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget:
						AIFSetAbusingHeroAsTarget = forward;
						break;
					case (int)BLUnitAI.ActionType.StartLoop:
						AIFStartLoop = forward;
						break;
					default:
						return false;
				}break;
		}
        return true;
    }
    
    /// <summary>
    /// Uses the same id mapping as SetInitForward, for the delegate that replaces the agent's Tick.
    /// Passing null restores the fallback to sender.ActiveAgent.Tick.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward forward)
    {
		switch (id)
		{
			case (int)BLUnitAI.ActionType.EndLoop:
				ATFEndLoop = forward;
				break;
			case (int)BLUnitAI.ActionType.FinishHelpingHero:
				ATFFinishHelpingHero = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetAlive:
				ATFIsTargetAlive = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnAttackRange:
				ATFIsTargetOnAttackRange = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnSightRange:
				ATFIsTargetOnSightRange = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast:
				DTFWhileEnemyNotOnAttackRange_HeroLast = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileHeroNotAbused:
				DTFWhileHeroNotAbused = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileLoop:
				DTFWhileLoop = forward;
				break;
			default:
				switch (id)
				{
					case (int)BLUnitAI.ActionType.AlwaysRunning:
						ATFAlwaysRunning = forward;
						break;
					case (int)BLUnitAI.ActionType.BooleanFalse:
						ATFBooleanFalse = forward;
						break;
					case (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast:
						ATFCheckEnemyOnAttackRange_HeroLast = forward;
						break;
					case (int)BLUnitAI.ActionType.IsNearHeroAbused:
						ATFIsNearHeroAbused = forward;
						break;
					case (int)BLUnitAI.ActionType.NormalAttack:
						ATFNormalAttack = forward;
						break;
					case (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget:
						ATFSetAbusingHeroAsTarget = forward;
						break;
					case (int)BLUnitAI.ActionType.StartLoop:
						ATFStartLoop = forward;
						break;
					default:
						return false;
				}break;
		}
        return true;
    }
    
    /// <summary>
    /// Uses the same id mapping again, for the delegate that replaces the agent's Reset. Passing
    /// null restores the fallback to sender.ActiveAgent.Reset.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward forward)
    {
		switch (id)
		{
			case (int)BLUnitAI.ActionType.EndLoop:
				ARFEndLoop = forward;
				break;
			case (int)BLUnitAI.ActionType.FinishHelpingHero:
				ARFFinishHelpingHero = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetAlive:
				ARFIsTargetAlive = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnAttackRange:
				ARFIsTargetOnAttackRange = forward;
				break;
			case (int)BLUnitAI.ActionType.IsTargetOnSightRange:
				ARFIsTargetOnSightRange = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast:
				DRFWhileEnemyNotOnAttackRange_HeroLast = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileHeroNotAbused:
				DRFWhileHeroNotAbused = forward;
				break;
			case (int)BLUnitAI.DecoratorType.WhileLoop:
				DRFWhileLoop = forward;
				break;
			default:
				switch (id)
				{
					case (int)BLUnitAI.ActionType.AlwaysRunning:
						ARFAlwaysRunning = forward;
						break;
					case (int)BLUnitAI.ActionType.BooleanFalse:
						ARFBooleanFalse = forward;
						break;
					case (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast:
						ARFCheckEnemyOnAttackRange_HeroLast = forward;
						break;
					case (int)BLUnitAI.ActionType.IsNearHeroAbused:
						ARFIsNearHeroAbused = forward;
						break;
					case (int)BLUnitAI.ActionType.NormalAttack:
						ARFNormalAttack = forward;
						break;
					case (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget:
						ARFSetAbusingHeroAsTarget = forward;
						break;
					case (int)BLUnitAI.ActionType.StartLoop:
						ARFStartLoop = forward;
						break;
					default:
						return false;
				}break;
		}
        return true;
    }
    
    /// <summary>
    /// Passes each of the 45 forward slots, the init, tick and reset delegate of all 12 actions and
    /// 3 decorators, by ref to Resources.ClearDelegate together with target. The ref lets
    /// ClearDelegate change the field itself.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFAlwaysRunning, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFAlwaysRunning, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFAlwaysRunning, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFBooleanFalse, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFBooleanFalse, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFBooleanFalse, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFCheckEnemyOnAttackRange_HeroLast, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFCheckEnemyOnAttackRange_HeroLast, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFCheckEnemyOnAttackRange_HeroLast, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFEndLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFEndLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFEndLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFFinishHelpingHero, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFFinishHelpingHero, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFFinishHelpingHero, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsNearHeroAbused, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsNearHeroAbused, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsNearHeroAbused, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsTargetAlive, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsTargetAlive, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsTargetAlive, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsTargetOnAttackRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsTargetOnAttackRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsTargetOnAttackRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFIsTargetOnSightRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFIsTargetOnSightRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFIsTargetOnSightRange, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFNormalAttack, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFNormalAttack, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFNormalAttack, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFSetAbusingHeroAsTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFSetAbusingHeroAsTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFSetAbusingHeroAsTarget, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.AIFStartLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.ATFStartLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.ARFStartLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.DIFWhileEnemyNotOnAttackRange_HeroLast, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.DTFWhileEnemyNotOnAttackRange_HeroLast, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.DRFWhileEnemyNotOnAttackRange_HeroLast, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.DIFWhileHeroNotAbused, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.DTFWhileHeroNotAbused, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.DRFWhileHeroNotAbused, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.DIFWhileLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref this.DTFWhileLoop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref this.DRFWhileLoop, target);
    }
    
    /// <summary>
    /// For each of the 15 behaviour ids, passes target, the id, and the behaviour name with an
    /// Action or Decorator suffix to the base ReflectForwards. A null target does nothing, so
    /// existing forwards stay as they are.
    /// </summary>
    public override void ReflectForwards(object target)
    {
		if (target != null)
		{
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.AlwaysRunning, (string)"AlwaysRunningAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.BooleanFalse, (string)"BooleanFalseAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast, (string)"CheckEnemyOnAttackRange_HeroLastAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.EndLoop, (string)"EndLoopAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.FinishHelpingHero, (string)"FinishHelpingHeroAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.IsNearHeroAbused, (string)"IsNearHeroAbusedAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.IsTargetAlive, (string)"IsTargetAliveAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.IsTargetOnAttackRange, (string)"IsTargetOnAttackRangeAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.IsTargetOnSightRange, (string)"IsTargetOnSightRangeAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.NormalAttack, (string)"NormalAttackAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget, (string)"SetAbusingHeroAsTargetAction");
			base.ReflectForwards(target, (int)BLUnitAI.ActionType.StartLoop, (string)"StartLoopAction");
			base.ReflectForwards(target, (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast, (string)"WhileEnemyNotOnAttackRange_HeroLastDecorator");
			base.ReflectForwards(target, (int)BLUnitAI.DecoratorType.WhileHeroNotAbused, (string)"WhileHeroNotAbusedDecorator");
			base.ReflectForwards(target, (int)BLUnitAI.DecoratorType.WhileLoop, (string)"WhileLoopDecorator");
		}
    }
    
    // IsNearHeroAbused
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
    {
        // Every single-behaviour node below follows this leaf pattern. It marks the node as
        // ticked, records it as active, runs the behaviour through sender, and notes it as the
        // last ticked action. It then resets on Success or Failure and passes Running up
        // unchanged.
        rst0 = true;
        SetActiveComponent(0);
        // IsNearHeroAbused is the first check of the root's first branch. A Failure here makes
        // Tick21 fail, and the root selector moves on to WhileHeroNotAbused in the same tick.
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsNearHeroAbused, init0, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsNearHeroAbused;
        // After a Running result, init0 becomes false, so the next tick continues the behaviour
        // without its init forward. Success or Failure set it back to true, and so does Reset0
        // below.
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
    /// Every leaf uses this reset pattern. Only a node ticked since its last reset, with rst true,
    /// is reset; init goes back to true and the behaviour is reset through ResetAgent. Clearing rst
    /// last makes further calls do nothing until the node is ticked again, so a parent can reset
    /// all its children without repeating ResetAgent calls.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender)
    {
        if (!rst0)
        {
            return;
        }
        init0 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsNearHeroAbused, sender, string.Empty, 0f);
        rst0 = false;
    }

    // SetAbusingHeroAsTarget
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
    {
        // This is the first step of Tick20 and runs only after IsNearHeroAbused has succeeded. Its
        // Failure fails the whole sequence under Tick21.
        rst1 = true;
        SetActiveComponent(1);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.SetAbusingHeroAsTarget, init1, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.SetAbusingHeroAsTarget;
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
        if (!rst1)
        {
            return;
        }
        init1 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.SetAbusingHeroAsTarget, sender, string.Empty, 0f);
        rst1 = false;
    }

    // IsTargetOnSightRange
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
    {
        // This is the first child of the check sequence Tick4. A Failure here makes Tick4 fail,
        // and the selector Tick8 falls over to FinishHelpingHero and then BooleanFalse.
        rst2 = true;
        SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsTargetOnSightRange, init2, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsTargetOnSightRange;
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
        if (!rst2)
        {
            return;
        }
        init2 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsTargetOnSightRange, sender, string.Empty, 0f);
        rst2 = false;
    }

    // IsTargetAlive
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
    {
        // This is the second child of Tick4. In the same tick it is reached only once Tick2 has
        // succeeded.
        rst3 = true;
        SetActiveComponent(3);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsTargetAlive, init3, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsTargetAlive;
        init3 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset3(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset3(Behave.Runtime.Tree sender)
    {
        if (!rst3)
        {
            return;
        }
        init3 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsTargetAlive, sender, string.Empty, 0f);
        rst3 = false;
    }

    // Sequence: IsTargetOnSightRange, IsTargetAlive
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
    {
        // Sequence pattern: idx4 picks the current child, and each Success advances it and ticks
        // the next child in the same call. The first Failure resets the sequence and fails it, and
        // Running is returned with idx4 kept, so the next tick resumes at that child. For example,
        // Tick2 Success gives idx4 = 1 and Tick4 recurses; Tick3 Success gives idx4 = 2, which is
        // at least 2, so Reset4 runs and Success is returned.
        rst4 = true;
        SetActiveComponent(4);
        Behave.Runtime.BehaveResult result;
        switch (this.idx4)
        {
            case 0:
                result = this.Tick2(sender);
                break;
            case 1:
                result = this.Tick3(sender);
                break;
            // This is reached only if idx4 is already past the last child, which the reset on
            // completion prevents in normal flow. It ends the sequence as Success.
            default:
                this.Reset4(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx4++;
                if (this.idx4 >= 2)
                {
                    this.Reset4(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                // The recursion is bounded by the child count, two here, because idx4 grows on
                // every pass.
                return this.Tick4(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset4(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Sets the index back to 0 and resets both children. Leaves already reset themselves when they
    /// finish, so this mainly matters for a child left Running when the parent is reset from above.
    /// </summary>
    private void Reset4(Behave.Runtime.Tree sender)
    {
        if (!rst4)
        {
            return;
        }
        this.idx4 = 0;
        this.Reset2(sender);
        this.Reset3(sender);
        rst4 = false;
    }

    // FinishHelpingHero
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
    {
        // This is the fallback branch of Tick8, reached in the same tick when the target cannot be
        // confirmed in sight and alive.
        rst5 = true;
        SetActiveComponent(5);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.FinishHelpingHero, init5, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.FinishHelpingHero;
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
        if (!rst5)
        {
            return;
        }
        init5 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.FinishHelpingHero, sender, string.Empty, 0f);
        rst5 = false;
    }

    // BooleanFalse
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
    {
        // This is the second step of Tick7. Its result decides Tick7, and Failure there makes the
        // selector Tick8 fail as a whole, which fails Tick20.
        rst6 = true;
        SetActiveComponent(6);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.BooleanFalse, init6, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.BooleanFalse;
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
        if (!rst6)
        {
            return;
        }
        init6 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.BooleanFalse, sender, string.Empty, 0f);
        rst6 = false;
    }

    // Sequence: FinishHelpingHero, BooleanFalse
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
    {
        // A two-step sequence with the same idx pattern as Tick4. It is reached only after Tick4
        // has failed.
        rst7 = true;
        SetActiveComponent(7);
        Behave.Runtime.BehaveResult result;
        switch (this.idx7)
        {
            case 0:
                result = this.Tick5(sender);
                break;
            case 1:
                result = this.Tick6(sender);
                break;
            default:
                this.Reset7(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx7++;
                if (this.idx7 >= 2)
                {
                    this.Reset7(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick7(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset7(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset7(Behave.Runtime.Tree sender)
    {
        if (!rst7)
        {
            return;
        }
        this.idx7 = 0;
        this.Reset5(sender);
        this.Reset6(sender);
        rst7 = false;
    }

    // Selector
    private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
    {
        // Selector pattern: idx8 picks the current child, and a Failure moves on to the next child
        // in the same call. The first Success resets the selector and succeeds, and Running keeps
        // idx8 so the same child resumes. For example, Tick4 fails, giving idx8 = 1, and then
        // Tick7 succeeds, so Reset8 runs and Success lets Tick20 continue to Tick17. If both
        // children fail, idx8 reaches 2 and the selector fails.
        rst8 = true;
        SetActiveComponent(8);
        Behave.Runtime.BehaveResult result;
        switch (this.idx8)
        {
            case 0:
                result = this.Tick4(sender);
                break;
            case 1:
                result = this.Tick7(sender);
                break;
            // An out-of-range index ends a selector as Failure, the opposite of the sequence
            // default.
            default:
                this.Reset8(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Failure:
                this.idx8++;
                if (this.idx8 >= 2)
                {
                    this.Reset8(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                return this.Tick8(sender);
            case Behave.Runtime.BehaveResult.Success:
                this.Reset8(sender);
                return Behave.Runtime.BehaveResult.Success;
            // While Tick4 or Tick7 is Running, later ticks go straight back to that child. Earlier
            // siblings are not checked again until the selector resets.
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset8(Behave.Runtime.Tree sender)
    {
        if (!rst8)
        {
            return;
        }
        this.idx8 = 0;
        this.Reset4(sender);
        this.Reset7(sender);
        rst8 = false;
    }

    // StartLoop
    private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
    {
        // Opens the loop of Tick16. The 9969f float parameter passed here is also passed to the
        // WhileLoop decorator in Tick16 and to EndLoop in Tick14, and each of their resets uses
        // the same value.
        rst9 = true;
        SetActiveComponent(9);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.StartLoop, init9, sender, string.Empty, 9969f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.StartLoop;
        init9 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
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
        if (!rst9)
        {
            return;
        }
        init9 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.StartLoop, sender, string.Empty, 9969f);
        rst9 = false;
    }

    // IsTargetAlive
    private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.Tree sender)
    {
        // This is the first step of the attack sequence inside the loop. A Failure sends Tick15 on
        // to EndLoop.
        rst10 = true;
        SetActiveComponent(10);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsTargetAlive, init10, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsTargetAlive;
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
        if (!rst10)
        {
            return;
        }
        init10 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsTargetAlive, sender, string.Empty, 0f);
        rst10 = false;
    }

    // IsTargetOnAttackRange
    private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.Tree sender)
    {
        // This is the second step of the attack sequence. A Failure here also sends Tick15 on to
        // EndLoop.
        rst11 = true;
        SetActiveComponent(11);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsTargetOnAttackRange, init11, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsTargetOnAttackRange;
        init11 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset11(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset11(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset11(Behave.Runtime.Tree sender)
    {
        if (!rst11)
        {
            return;
        }
        init11 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsTargetOnAttackRange, sender, string.Empty, 0f);
        rst11 = false;
    }

    // NormalAttack
    private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.Tree sender)
    {
        // This is the final step. Its Success completes Tick13 and with it Tick15, the single
        // child of the WhileLoop node.
        rst12 = true;
        SetActiveComponent(12);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.NormalAttack, init12, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.NormalAttack;
        init12 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset12(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset12(Behave.Runtime.Tree sender)
    {
        if (!rst12)
        {
            return;
        }
        init12 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.NormalAttack, sender, string.Empty, 0f);
        rst12 = false;
    }

    // Sequence: IsTargetAlive, IsTargetOnAttackRange, NormalAttack
    private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.Tree sender)
    {
        // A three-step sequence: alive, in attack range, attack. For example, Tick10 and Tick11
        // succeed and Tick12 returns Running, so idx13 = 2 and Running is returned. The next tick
        // starts directly at Tick12 without checking alive or range again.
        rst13 = true;
        SetActiveComponent(13);
        Behave.Runtime.BehaveResult result;
        switch (this.idx13)
        {
            case 0:
                result = this.Tick10(sender);
                break;
            case 1:
                result = this.Tick11(sender);
                break;
            case 2:
                result = this.Tick12(sender);
                break;
            default:
                this.Reset13(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx13++;
                if (this.idx13 >= 3)
                {
                    this.Reset13(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick13(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset13(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset13(Behave.Runtime.Tree sender)
    {
        if (!rst13)
        {
            return;
        }
        this.idx13 = 0;
        this.Reset10(sender);
        this.Reset11(sender);
        this.Reset12(sender);
        rst13 = false;
    }

    // EndLoop
    private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        // This is reached only when Tick13 fails, and it carries the same 9969f parameter as the
        // StartLoop and WhileLoop of this branch.
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.EndLoop, init14, sender, string.Empty, 9969f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.EndLoop;
        init14 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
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
        if (!rst14)
        {
            return;
        }
        init14 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.EndLoop, sender, string.Empty, 9969f);
        rst14 = false;
    }

    // Selector
    private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.Tree sender)
    {
        // A selector between one attack pass, Tick13, and EndLoop, Tick14. It is the single child
        // of the WhileLoop decorator Tick16.
        rst15 = true;
        SetActiveComponent(15);
        Behave.Runtime.BehaveResult result;
        switch (this.idx15)
        {
            case 0:
                result = this.Tick13(sender);
                break;
            case 1:
                result = this.Tick14(sender);
                break;
            default:
                this.Reset15(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Failure:
                this.idx15++;
                if (this.idx15 >= 2)
                {
                    this.Reset15(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                return this.Tick15(sender);
            case Behave.Runtime.BehaveResult.Success:
                this.Reset15(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset15(Behave.Runtime.Tree sender)
    {
        if (!rst15)
        {
            return;
        }
        this.idx15 = 0;
        this.Reset13(sender);
        this.Reset14(sender);
        rst15 = false;
    }

    // WhileLoop
    private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.Tree sender)
    {
        // Decorator pattern, shared with Tick30, Tick33 and Tick35: the decorator behaviour is
        // ticked first, and its result decides whether and how the child runs. Unlike leaves,
        // init16 is not set from the decorator's result. It becomes false only on the paths that
        // return Running, and Reset16 sets it back to true.
        rst16 = true;
        SetActiveComponent(16);
        // The decorator id is dispatched through TickAgent like an action, with init16 telling its
        // init forward whether this is the first pass since the last reset.
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.DecoratorType.WhileLoop, init16, sender, string.Empty, 9969f);
        sender.LastTickedDecorator = (int)BLUnitAI.DecoratorType.WhileLoop;
        switch (result)
        {
            // Success lets the child run once. The child's Success or Failure ends the decorator
            // with that same result and resets it, while a Running child keeps the decorator
            // Running.
            case Behave.Runtime.BehaveResult.Success:
                switch (this.Tick15(sender))
                {
                    case Behave.Runtime.BehaveResult.Success:
                        this.Reset16(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    case Behave.Runtime.BehaveResult.Failure:
                        this.Reset16(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    default:
                        this.init16 = false;
                        return Behave.Runtime.BehaveResult.Running;
                }
            // A failing decorator behaviour ends the node with Success, not Failure, and also
            // resets the child through Reset16. The enclosing sequence Tick17 then advances to its
            // end and completes.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset16(sender);
                return Behave.Runtime.BehaveResult.Success;
            // Any other decorator result, including Running, still ticks the child. A finished
            // child is reset so it starts from its first step next tick, and the node reports
            // Running either way. For example, WhileLoop returns Running and Tick15 returns
            // Success, so Reset15 runs and Running is returned; the next tick runs another pass of
            // Tick15.
            default:
                Behave.Runtime.BehaveResult childResult = this.Tick15(sender);
                if (childResult == Behave.Runtime.BehaveResult.Success || childResult == Behave.Runtime.BehaveResult.Failure)
                {
                    // Tick15 already resets itself when it finishes, so the rst15 guard turns this
                    // second reset into a no-op in that case.
                    this.Reset15(sender);
                }
                this.init16 = false;
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the decorator behaviour first and then its child, so a loop abandoned mid-pass
    /// restarts its selector from Tick13.
    /// </summary>
    private void Reset16(Behave.Runtime.Tree sender)
    {
        if (!rst16)
        {
            return;
        }
        init16 = true;
        sender.ResetAgent((int)BLUnitAI.DecoratorType.WhileLoop, sender, string.Empty, 9969f);
        this.Reset15(sender);
        rst16 = false;
    }

    // Sequence: StartLoop, WhileLoop
    private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.Tree sender)
    {
        // StartLoop must succeed before the WhileLoop node runs. While the loop keeps returning
        // Running, idx17 stays at 1, so StartLoop is not run again until Reset17.
        rst17 = true;
        SetActiveComponent(17);
        Behave.Runtime.BehaveResult result;
        switch (this.idx17)
        {
            case 0:
                result = this.Tick9(sender);
                break;
            case 1:
                result = this.Tick16(sender);
                break;
            default:
                this.Reset17(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx17++;
                if (this.idx17 >= 2)
                {
                    this.Reset17(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick17(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset17(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset17(Behave.Runtime.Tree sender)
    {
        if (!rst17)
        {
            return;
        }
        this.idx17 = 0;
        this.Reset9(sender);
        this.Reset16(sender);
        rst17 = false;
    }

    // FinishHelpingHero
    private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.Tree sender)
    {
        // This runs after the loop in Tick17 has succeeded, in the same tick as the loop's
        // completion.
        rst18 = true;
        SetActiveComponent(18);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.FinishHelpingHero, init18, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.FinishHelpingHero;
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
        if (!rst18)
        {
            return;
        }
        init18 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.FinishHelpingHero, sender, string.Empty, 0f);
        rst18 = false;
    }

    // BooleanFalse
    private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.Tree sender)
    {
        // This is the last step of the sequence in Tick20. When all earlier steps succeeded, its
        // result becomes Tick20's result.
        rst19 = true;
        SetActiveComponent(19);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.BooleanFalse, init19, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.BooleanFalse;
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
        if (!rst19)
        {
            return;
        }
        init19 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.BooleanFalse, sender, string.Empty, 0f);
        rst19 = false;
    }

    // Sequence: SetAbusingHeroAsTarget, Selector, Sequence, FinishHelpingHero, BooleanFalse
    private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.Tree sender)
    {
        // A five-step sequence run after IsNearHeroAbused. For example, Tick1 succeeds, Tick8
        // succeeds and Tick17 returns Running, so idx20 = 2 and Running is returned. Later ticks
        // resume at Tick17 until it finishes, and then Tick18 and Tick19 follow in that same tick.
        rst20 = true;
        SetActiveComponent(20);
        Behave.Runtime.BehaveResult result;
        switch (this.idx20)
        {
            case 0:
                result = this.Tick1(sender);
                break;
            case 1:
                result = this.Tick8(sender);
                break;
            case 2:
                result = this.Tick17(sender);
                break;
            case 3:
                result = this.Tick18(sender);
                break;
            case 4:
                result = this.Tick19(sender);
                break;
            default:
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx20++;
                // There are five children, so the sequence completes when idx20 reaches 5.
                if (this.idx20 >= 5)
                {
                    this.Reset20(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick20(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset20(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets all five children. Each child's own rst flag skips any that have not run since their
    /// last reset.
    /// </summary>
    private void Reset20(Behave.Runtime.Tree sender)
    {
        if (!rst20)
        {
            return;
        }
        this.idx20 = 0;
        this.Reset1(sender);
        this.Reset8(sender);
        this.Reset17(sender);
        this.Reset18(sender);
        this.Reset19(sender);
        rst20 = false;
    }

    // Sequence: IsNearHeroAbused, Sequence
    private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.Tree sender)
    {
        // This is the first branch of the root: the sequence Tick20 runs only after Tick0
        // succeeds. Its Failure makes the root selector try Tick35 in the same tick.
        rst21 = true;
        SetActiveComponent(21);
        Behave.Runtime.BehaveResult result;
        switch (this.idx21)
        {
            case 0:
                result = this.Tick0(sender);
                break;
            case 1:
                result = this.Tick20(sender);
                break;
            default:
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx21++;
                if (this.idx21 >= 2)
                {
                    this.Reset21(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick21(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset21(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset21(Behave.Runtime.Tree sender)
    {
        if (!rst21)
        {
            return;
        }
        this.idx21 = 0;
        this.Reset0(sender);
        this.Reset20(sender);
        rst21 = false;
    }

    // CheckEnemyOnAttackRange_HeroLast
    private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.Tree sender)
    {
        // This is the entry check of the loop branch under WhileHeroNotAbused. A Failure makes
        // Tick31 fail, and Tick34 falls over to Tick33.
        rst22 = true;
        SetActiveComponent(22);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast, init22, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast;
        init22 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset22(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset22(Behave.Runtime.Tree sender)
    {
        if (!rst22)
        {
            return;
        }
        init22 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.CheckEnemyOnAttackRange_HeroLast, sender, string.Empty, 0f);
        rst22 = false;
    }
    
    // StartLoop
    private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.Tree sender)
    {
        rst23 = true;
        SetActiveComponent(23);
        // Opens the loop of Tick30. This branch passes 9989f to StartLoop, to its WhileLoop and
        // EndLoop, and to their resets, which differs from the 9969f used in Tick9, Tick14 and
        // Tick16.
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.StartLoop, init23, sender, string.Empty, 9989f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.StartLoop;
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
        if (!rst23)
        {
            return;
        }
        init23 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.StartLoop, sender, string.Empty, 9989f);
        rst23 = false;
    }

    // IsTargetAlive
    private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.Tree sender)
    {
        // Performs the same checks as Tick10 but with separate node state. init24 and rst24 are
        // independent of init10 and rst10, so the two loops share no progress.
        rst24 = true;
        SetActiveComponent(24);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsTargetAlive, init24, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsTargetAlive;
        init24 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset24(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset24(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset24(Behave.Runtime.Tree sender)
    {
        if (!rst24)
        {
            return;
        }
        init24 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsTargetAlive, sender, string.Empty, 0f);
        rst24 = false;
    }

    // IsTargetOnAttackRange
    private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.Tree sender)
    {
        rst25 = true;
        SetActiveComponent(25);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.IsTargetOnAttackRange, init25, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.IsTargetOnAttackRange;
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
        if (!rst25)
        {
            return;
        }
        init25 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.IsTargetOnAttackRange, sender, string.Empty, 0f);
        rst25 = false;
    }

    // NormalAttack
    private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.Tree sender)
    {
        rst26 = true;
        SetActiveComponent(26);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.NormalAttack, init26, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.NormalAttack;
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
        if (!rst26)
        {
            return;
        }
        init26 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.NormalAttack, sender, string.Empty, 0f);
        rst26 = false;
    }

    // Sequence: IsTargetAlive, IsTargetOnAttackRange, NormalAttack
    private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.Tree sender)
    {
        // Follows the same three-step pattern as Tick13, with its own idx27.
        rst27 = true;
        SetActiveComponent(27);
        Behave.Runtime.BehaveResult result;
        switch (this.idx27)
        {
            case 0:
                result = this.Tick24(sender);
                break;
            case 1:
                result = this.Tick25(sender);
                break;
            case 2:
                result = this.Tick26(sender);
                break;
            default:
                this.Reset27(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx27++;
                if (this.idx27 >= 3)
                {
                    this.Reset27(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick27(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset27(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset27(Behave.Runtime.Tree sender)
    {
        if (!rst27)
        {
            return;
        }
        this.idx27 = 0;
        this.Reset24(sender);
        this.Reset25(sender);
        this.Reset26(sender);
        rst27 = false;
    }

    // EndLoop
    private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.Tree sender)
    {
        rst28 = true;
        SetActiveComponent(28);
        // This is reached when Tick27 fails, and its parameter matches Tick23 and Tick30.
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.EndLoop, init28, sender, string.Empty, 9989f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.EndLoop;
        init28 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset28(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset28(Behave.Runtime.Tree sender)
    {
        if (!rst28)
        {
            return;
        }
        init28 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.EndLoop, sender, string.Empty, 9989f);
        rst28 = false;
    }

    // Selector: Sequence, EndLoop
    private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.Tree sender)
    {
        // The child of WhileLoop Tick30: it runs one attack pass, or EndLoop if that pass fails.
        rst29 = true;
        SetActiveComponent(29);
        Behave.Runtime.BehaveResult result;
        switch (this.idx29)
        {
            case 0:
                result = this.Tick27(sender);
                break;
            case 1:
                result = this.Tick28(sender);
                break;
            default:
                this.Reset29(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Failure:
                this.idx29++;
                if (this.idx29 >= 2)
                {
                    this.Reset29(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                return this.Tick29(sender);
            case Behave.Runtime.BehaveResult.Success:
                this.Reset29(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset29(Behave.Runtime.Tree sender)
    {
        if (!rst29)
        {
            return;
        }
        this.idx29 = 0;
        this.Reset27(sender);
        this.Reset28(sender);
        rst29 = false;
    }

    // WhileLoop
    private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.Tree sender)
    {
        // Applies the same decorator logic as Tick16 to the 9989f loop and the selector Tick29. A
        // failing WhileLoop behaviour ends this node as Success, which completes Tick31.
        rst30 = true;
        SetActiveComponent(30);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.DecoratorType.WhileLoop, init30, sender, string.Empty, 9989f);
        sender.LastTickedDecorator = (int)BLUnitAI.DecoratorType.WhileLoop;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                switch (this.Tick29(sender))
                {
                    case Behave.Runtime.BehaveResult.Success:
                        this.Reset30(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    case Behave.Runtime.BehaveResult.Failure:
                        this.Reset30(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    default:
                        this.init30 = false;
                        return Behave.Runtime.BehaveResult.Running;
                }
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset30(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                Behave.Runtime.BehaveResult childResult = this.Tick29(sender);
                if (childResult == Behave.Runtime.BehaveResult.Success || childResult == Behave.Runtime.BehaveResult.Failure)
                {
                    this.Reset29(sender);
                }
                this.init30 = false;
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset30(Behave.Runtime.Tree sender)
    {
        if (!rst30)
        {
            return;
        }
        init30 = true;
        sender.ResetAgent((int)BLUnitAI.DecoratorType.WhileLoop, sender, string.Empty, 9989f);
        this.Reset29(sender);
        rst30 = false;
    }

    // Sequence: CheckEnemyOnAttackRange_HeroLast, StartLoop, WhileLoop
    private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.Tree sender)
    {
        // Three steps: check the enemy's range, start the loop, run the loop. For example, Tick22
        // and Tick23 succeed and Tick30 returns Running, so idx31 = 2. Later ticks tick only
        // Tick30 until it finishes.
        rst31 = true;
        SetActiveComponent(31);
        Behave.Runtime.BehaveResult result;
        switch (this.idx31)
        {
            case 0:
                result = this.Tick22(sender);
                break;
            case 1:
                result = this.Tick23(sender);
                break;
            case 2:
                result = this.Tick30(sender);
                break;
            default:
                this.Reset31(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                this.idx31++;
                if (this.idx31 >= 3)
                {
                    this.Reset31(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return this.Tick31(sender);
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset31(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset31(Behave.Runtime.Tree sender)
    {
        if (!rst31)
        {
            return;
        }
        this.idx31 = 0;
        this.Reset22(sender);
        this.Reset23(sender);
        this.Reset30(sender);
        rst31 = false;
    }

    // AlwaysRunning
    private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.Tree sender)
    {
        // This is the child of Tick33, and its result is passed up by the decorator like any other
        // child's.
        rst32 = true;
        SetActiveComponent(32);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.ActionType.AlwaysRunning, init32, sender, string.Empty, 0f);
		sender.LastTickedAction = (int)BLUnitAI.ActionType.AlwaysRunning;
        init32 = result != Behave.Runtime.BehaveResult.Running;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                Reset32(sender);
                return Behave.Runtime.BehaveResult.Success;
            case Behave.Runtime.BehaveResult.Failure:
                Reset32(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset32(Behave.Runtime.Tree sender)
    {
        if (!rst32)
        {
            return;
        }
        init32 = true;
        sender.ResetAgent((int)BLUnitAI.ActionType.AlwaysRunning, sender, string.Empty, 0f);
        rst32 = false;
    }

    // WhileEnemyNotOnAttackRange_HeroLast - AlwaysRunning
    private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.Tree sender)
    {
        // While the decorator behaviour succeeds or runs, AlwaysRunning is ticked. When the
        // decorator behaviour fails, the node ends with Success.
        rst33 = true;
        SetActiveComponent(33);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast, init33, sender, string.Empty, 0f);
        sender.LastTickedDecorator = (int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                switch (this.Tick32(sender))
                {
                    case Behave.Runtime.BehaveResult.Success:
                        this.Reset33(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    case Behave.Runtime.BehaveResult.Failure:
                        this.Reset33(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    default:
                        this.init33 = false;
                        return Behave.Runtime.BehaveResult.Running;
                }
            // A Success result here lets the selector Tick34, and with it the decorator Tick35,
            // finish successfully.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset33(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                // While the decorator is Running, AlwaysRunning is ticked, and reset if it
                // finished, but this node reports Running whatever the child returned.
                Behave.Runtime.BehaveResult childResult = this.Tick32(sender);
                if (childResult == Behave.Runtime.BehaveResult.Success || childResult == Behave.Runtime.BehaveResult.Failure)
                {
                    this.Reset32(sender);
                }
                this.init33 = false;
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset33(Behave.Runtime.Tree sender)
    {
        if (!rst33)
        {
            return;
        }
        init33 = true;
        sender.ResetAgent((int)BLUnitAI.DecoratorType.WhileEnemyNotOnAttackRange_HeroLast, sender, string.Empty, 0f);
        this.Reset32(sender);
        rst33 = false;
    }

    // Selector: Sequence, WhileEnemyNotOnAttackRange_HeroLast
    private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.Tree sender)
    {
        // A selector under WhileHeroNotAbused. It tries the loop branch Tick31 first, and if that
        // fails it ticks Tick33 in the same call.
        rst34 = true;
        SetActiveComponent(34);
        Behave.Runtime.BehaveResult result;
        switch (this.idx34)
        {
            case 0:
                result = this.Tick31(sender);
                break;
            case 1:
                result = this.Tick33(sender);
                break;
            default:
                this.Reset34(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Failure:
                this.idx34++;
                if (this.idx34 >= 2)
                {
                    this.Reset34(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                return this.Tick34(sender);
            case Behave.Runtime.BehaveResult.Success:
                this.Reset34(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset34(Behave.Runtime.Tree sender)
    {
        if (!rst34)
        {
            return;
        }
        this.idx34 = 0;
        this.Reset31(sender);
        this.Reset33(sender);
        rst34 = false;
    }

    // WhileHeroNotAbused - Selector
    private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.Tree sender)
    {
        // This is the second branch of the root and is reached only after Tick21 has failed, in
        // this tick or an earlier one.
        rst35 = true;
        SetActiveComponent(35);
        Behave.Runtime.BehaveResult result = sender.TickAgent((int)BLUnitAI.DecoratorType.WhileHeroNotAbused, init35, sender, string.Empty, 0f);
        sender.LastTickedDecorator = (int)BLUnitAI.DecoratorType.WhileHeroNotAbused;
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Success:
                switch (this.Tick34(sender))
                {
                    case Behave.Runtime.BehaveResult.Success:
                        this.Reset35(sender);
                        return Behave.Runtime.BehaveResult.Success;
                    case Behave.Runtime.BehaveResult.Failure:
                        this.Reset35(sender);
                        return Behave.Runtime.BehaveResult.Failure;
                    default:
                        this.init35 = false;
                        return Behave.Runtime.BehaveResult.Running;
                }
            // A failing WhileHeroNotAbused ends this branch as Success, so the root selector
            // succeeds and resets itself for the next tick.
            case Behave.Runtime.BehaveResult.Failure:
                this.Reset35(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                Behave.Runtime.BehaveResult childResult = this.Tick34(sender);
                if (childResult == Behave.Runtime.BehaveResult.Success || childResult == Behave.Runtime.BehaveResult.Failure)
                {
                    this.Reset34(sender);
                }
                this.init35 = false;
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    private void Reset35(Behave.Runtime.Tree sender)
    {
        if (!rst35)
        {
            return;
        }
        init35 = true;
        sender.ResetAgent((int)BLUnitAI.DecoratorType.WhileHeroNotAbused, sender, string.Empty, 0f);
        this.Reset34(sender);
        rst35 = false;
    }

    // Selector: Sequence, WhileHeroNotAbused
    private Behave.Runtime.BehaveResult Tick36(Behave.Runtime.Tree sender)
    {
        // The root selector, called by Tick. For example, on the first tick Tick0 fails, so Tick21
        // fails and idx36 = 1, and Tick35 is ticked in the same call. If Tick35 returns Running,
        // idx36 stays 1, and later ticks go straight to Tick35 without checking IsNearHeroAbused
        // again until the selector resets.
        rst36 = true;
        SetActiveComponent(36);
        Behave.Runtime.BehaveResult result;
        switch (this.idx36)
        {
            case 0:
                result = this.Tick21(sender);
                break;
            case 1:
                result = this.Tick35(sender);
                break;
            default:
                this.Reset36(sender);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result)
        {
            case Behave.Runtime.BehaveResult.Failure:
                this.idx36++;
                if (this.idx36 >= 2)
                {
                    this.Reset36(sender);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                return this.Tick36(sender);
            case Behave.Runtime.BehaveResult.Success:
                this.Reset36(sender);
                return Behave.Runtime.BehaveResult.Success;
            default:
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    
    /// <summary>
    /// Resets the node state of the whole tree and is called from Reset. It sets idx36 to 0 and
    /// descends through both branches, while each subtree's rst flags limit the ResetAgent calls to
    /// nodes ticked since their last reset.
    /// </summary>
    private void Reset36(Behave.Runtime.Tree sender)
    {
        if (!rst36)
        {
            return;
        }
        this.idx36 = 0;
        this.Reset21(sender);
        this.Reset35(sender);
        rst36 = false;
    }
}
