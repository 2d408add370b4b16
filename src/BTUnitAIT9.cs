/*
 * Runs a fixed behavior tree for one agent. Tick enters the root selector Tick57, and each
 * TickN/ResetN pair is one node that keeps its progress in fields (rstN, idxN, initN, compN)
 * between calls, so a node that returned Running resumes on the next tick. Leaf nodes call
 * sender.TickAgent with a numeric action id. TickAgent and ResetAgent route that id to a delegate
 * installed by SetInitForward, SetTickForward, SetResetForward or ReflectForwards, and fall back
 * to the sender's agent when none is bound. Reset cascades from Reset57 down through every node
 * ticked since its last reset, and a reset asked for during a tick is deferred until Tick
 * finishes.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Each instance carries its own node progress and its own copies of the three referenced trees.
/// Two agents ticked through one instance would therefore share the same idx, init, comp and rst
/// state.
/// </summary>
public class BTUnitAIT9:Tree{
// Reflected Forwards
private TickForward AIFAlwaysRunning;
private TickForward ATFAlwaysRunning;
private ResetForward ARFAlwaysRunning;
private TickForward AIFApplyNewCommand;
private TickForward ATFApplyNewCommand;
private ResetForward ARFApplyNewCommand;
private TickForward AIFBooleanFalse;
private TickForward ATFBooleanFalse;
private ResetForward ARFBooleanFalse;
private TickForward AIFChaseTarget;
private TickForward ATFChaseTarget;
private ResetForward ARFChaseTarget;
private TickForward AIFCheckEnemyOnAttackRange_All;
private TickForward ATFCheckEnemyOnAttackRange_All;
private ResetForward ARFCheckEnemyOnAttackRange_All;
private TickForward AIFCleanCommand;
private TickForward ATFCleanCommand;
private ResetForward ARFCleanCommand;
private TickForward AIFEndLoop;
private TickForward ATFEndLoop;
private ResetForward ARFEndLoop;
private TickForward AIFIsAreaSkillOnRange;
private TickForward ATFIsAreaSkillOnRange;
private ResetForward ARFIsAreaSkillOnRange;
private TickForward AIFIsCommandChaseTargetToAttack;
private TickForward ATFIsCommandChaseTargetToAttack;
private ResetForward ARFIsCommandChaseTargetToAttack;
private TickForward AIFIsCommandMove;
private TickForward ATFIsCommandMove;
private ResetForward ARFIsCommandMove;
private TickForward AIFIsCommandSkillAreaMove;
private TickForward ATFIsCommandSkillAreaMove;
private ResetForward ARFIsCommandSkillAreaMove;
private TickForward AIFIsCommandSkillChase;
private TickForward ATFIsCommandSkillChase;
private ResetForward ARFIsCommandSkillChase;
private TickForward AIFIsCommandTownPortal;
private TickForward ATFIsCommandTownPortal;
private ResetForward ARFIsCommandTownPortal;
private TickForward AIFIsNewCommandAcquired;
private TickForward ATFIsNewCommandAcquired;
private ResetForward ARFIsNewCommandAcquired;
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
private TickForward AIFIsTargetOnSightRange;
private TickForward ATFIsTargetOnSightRange;
private ResetForward ARFIsTargetOnSightRange;
private TickForward AIFIsTargetSkillOnRange;
private TickForward ATFIsTargetSkillOnRange;
private ResetForward ARFIsTargetSkillOnRange;
private TickForward AIFLeagueOfLegend;
private TickForward ATFLeagueOfLegend;
private ResetForward ARFLeagueOfLegend;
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
private TickForward AIFPrintf;
private TickForward ATFPrintf;
private ResetForward ARFPrintf;
private TickForward AIFReportBackSkillOnRange;
private TickForward ATFReportBackSkillOnRange;
private ResetForward ARFReportBackSkillOnRange;
private TickForward AIFSetIndicatorOnTarget;
private TickForward ATFSetIndicatorOnTarget;
private ResetForward ARFSetIndicatorOnTarget;
private TickForward AIFSetTrueWhenAreaSkillOnRange;
private TickForward ATFSetTrueWhenAreaSkillOnRange;
private ResetForward ARFSetTrueWhenAreaSkillOnRange;
private TickForward AIFSetTrueWhenNewCommandReceive;
private TickForward ATFSetTrueWhenNewCommandReceive;
private ResetForward ARFSetTrueWhenNewCommandReceive;
private TickForward AIFSetTrueWhenSelfAttackAvailable;
private TickForward ATFSetTrueWhenSelfAttackAvailable;
private ResetForward ARFSetTrueWhenSelfAttackAvailable;
private TickForward AIFSetTrueWhenSpecialSkillIsInProcess;
private TickForward ATFSetTrueWhenSpecialSkillIsInProcess;
private ResetForward ARFSetTrueWhenSpecialSkillIsInProcess;
private TickForward AIFSetTrueWhenSpecialSkillIsNotInProcess;
private TickForward ATFSetTrueWhenSpecialSkillIsNotInProcess;
private ResetForward ARFSetTrueWhenSpecialSkillIsNotInProcess;
private TickForward AIFSetTrueWhenTargetIsDead;
private TickForward ATFSetTrueWhenTargetIsDead;
private ResetForward ARFSetTrueWhenTargetIsDead;
private TickForward AIFSetTrueWhenTargetOnAttackRange;
private TickForward ATFSetTrueWhenTargetOnAttackRange;
private ResetForward ARFSetTrueWhenTargetOnAttackRange;
private TickForward AIFSetTrueWhenTargetOutOfSightRange;
private TickForward ATFSetTrueWhenTargetOutOfSightRange;
private ResetForward ARFSetTrueWhenTargetOutOfSightRange;
private TickForward AIFSetTrueWhenTargetSkillOnRange;
private TickForward ATFSetTrueWhenTargetSkillOnRange;
private ResetForward ARFSetTrueWhenTargetSkillOnRange;
private TickForward AIFStartLoop;
private TickForward ATFStartLoop;
private ResetForward ARFStartLoop;
private TickForward AIFSupaplex;
private TickForward ATFSupaplex;
private ResetForward ARFSupaplex;
private TickForward AIFUseTownPortal;
private TickForward ATFUseTownPortal;
private ResetForward ARFUseTownPortal;
/// <summary>
/// The decorator id 129 uses the same init, tick and reset triplet as the actions, and the same
/// switch in TickAgent and ResetAgent dispatches it.
/// </summary>
private TickForward DIFWhileLoop;
private TickForward DTFWhileLoop;
private ResetForward DRFWhileLoop;

/// <summary>
/// rstN is set true whenever node N is entered and cleared by ResetN. ResetN therefore does nothing
/// for a node that has not run since its last reset, and ResetAgent is only sent for leaves entered
/// in that time.
/// </summary>
private bool rst0;
private bool rst1;
private bool rst2;
/// <summary>
/// idxN is the child index a selector or sequence resumes at. It stays put while that child returns
/// Running and goes back to 0 only in ResetN.
/// </summary>
private int idx3;
private bool rst3;
private bool rst4;
private bool rst5;
private bool rst6;
private int idx7;
private bool rst7;
private bool rst8;
private bool rst9;
private bool rst10;
private bool rst11;
private bool rst12;
private bool rst13;
private bool rst14;
private bool rst15;
private bool rst16;
private int idx17;
private bool rst17;
private bool rst18;
private int idx19;
private bool rst19;
private bool rst20;
private bool rst21;
private int idx22;
private bool rst22;
private bool rst23;
private int idx24;
private bool rst24;
private int idx25;
private bool rst25;
private bool rst26;
private bool rst27;
private bool rst28;
private bool rst29;
/// <summary>
/// compN_k records that child k of parallel N has already finished with Success, so later ticks of
/// that parallel skip the child. ResetN clears the flags.
/// </summary>
private bool comp30_0;
private bool comp30_1;
private bool rst30;
private int idx31;
private bool rst31;
private bool rst32;
private bool rst33;
private int idx34;
private bool rst34;
private bool rst35;
private bool rst36;
private bool rst37;
private bool rst38;
private bool comp39_0;
private bool comp39_1;
private bool rst39;
private int idx40;
private bool rst40;
private bool rst41;
private bool rst42;
private int idx43;
private bool rst43;
private bool rst44;
private bool rst45;
private bool rst46;
private int idx47;
private bool rst47;
private bool rst48;
private bool rst49;
private bool rst50;
private int idx51;
private bool rst51;
private int idx52;
private bool rst52;
private bool rst53;
private bool rst54;
private bool comp55_0;
private bool comp55_1;
private bool comp55_2;
private bool rst55;
private int idx56;
private bool rst56;
private int idx57;
private bool rst57;


/// <summary>
/// Prepares the tree for an agent in a set order: Core.Init first, then the bookkeeping seed
/// values, then Init(agent), and only after that, if reflectAgent is true, binding the agent's
/// methods as forwards.
/// </summary>
internal BTUnitAIT9(IAgent agent,
                    ICollection collection,
                    bool reflectAgent) // Derived constructor
{
    Core.Init();
    ActiveCollection = collection;
    ActiveContext = 16;

    // 124 is BLUnitAI.ActionType.Unknown. It seeds LastTickedAction, LastTicked and ActiveID
    // before the first tick.
    LastTickedAction = 124;
    LastTicked = 124;
    ActiveID = 124;
    // LastTickedDecorator and ActiveContext get the same values that Reset writes back, so a
    // freshly built tree and a reset one start with identical bookkeeping. ActiveComponent -1
    // matches none of the node ids 0 to 57 that SetActiveComponent is given.
    LastTickedDecorator = 130;
    ActiveComponent = -1;

    // Both flags start false, so a Reset issued before the first Tick runs at once instead of
    // being deferred through ResetRequest.
    TickInit = TickActive = false;
    Init(agent);

    // With reflectAgent false no forwards are bound here. Every action then falls back to
    // sender.ActiveAgent.Tick and Reset until forwards are set through the Set*Forward methods or
    // a later ReflectForwards call.
    if(reflectAgent)
        ReflectForwards(agent);
}
    
/// <summary>
/// Shorthand for the main constructor that always reflects the agent's methods as forwards.
/// </summary>
internal BTUnitAIT9(IAgent agent, ICollection collection) :
    this(agent, collection, true) {}

// Forward Variables
private bool init0 = true;
private bool init1 = true;
private bool init2 = true;
private bool init4 = true;
private bool init5 = true;
private bool init6 = true;
private bool init8 = true;
private bool init9 = true;
/// <summary>
/// These are the subtrees ticked by reference nodes 10, 11 and 16. Field initializers run for every
/// constructor, so each instance builds its own copies. SetActiveComponent exposes each one as
/// ActiveReferenceTree while its node is entered.
/// </summary>
private BTUnitAIT0 ref10 = new BTUnitAIT0();
private BTUnitAIT1 ref11 = new BTUnitAIT1();
private bool init12 = true;
private bool init13 = true;
private bool init14 = true;
private bool init15 = true;
private BTUnitAIT2 ref16 = new BTUnitAIT2();
private bool init18 = true;
private bool init20 = true;
private bool init21 = true;
private bool init23 = true;
private bool init26 = true;
private bool init27 = true;
private bool init28 = true;
private bool init29 = true;
private bool init32 = true;
private bool init33 = true;
private bool init35 = true;
private bool init36 = true;
private bool init37 = true;
private bool init38 = true;
private bool init41 = true;
private bool init42 = true;
private bool init44 = true;
private bool init45 = true;
private bool init46 = true;
private bool init48 = true;
private bool init49 = true;
private bool init50 = true;
private bool init53 = true;
private bool init54 = true;


/// <summary>
/// Runs only Core.Init and sets no agent, collection, seed values or forwards. The field
/// initializers still run, so the init flags start true and the three referenced trees are created.
/// </summary>
internal BTUnitAIT9()
{
   Core.Init();
}

public override System.Type LibraryActions{get{return typeof(BLUnitAI.ActionType);}}
/// <summary>
/// These are fixed values reported to the runtime: tick frequency 1, the Name string that ToString
/// also returns, and a DataSize of 2317. Nothing else in this class reads them.
/// </summary>
public override float Frequency{get{return 1f;}}
public override string Name{get{return "AICollection/PlayerControl";}}
public override string ToString(){return Name;}

public override int DataSize{get{return 2317;}}

/// <summary>
/// Records the node being entered. Every node calls this on entry and nothing restores the parent's
/// id on return, so ActiveComponent ends a tick holding the last node entered. For example, it
/// holds 10 when Tick25 leaves reference node 10 Running. Ids 10, 11 and 16 also publish their
/// subtree as ActiveReferenceTree, and any other id sets it to null.
/// </summary>
void SetActiveComponent(int id)
{
    ActiveComponent = id;

    switch(id)
    {
    case 10:
	    ActiveReferenceTree = ref10;
    break;
    case 11:
	    ActiveReferenceTree = ref11;
    break;
    case 16:
	    ActiveReferenceTree = ref16;
    break;
    default:
        ActiveReferenceTree = null;
    break;
    }
}

/// <summary>
/// Entry point for one evaluation of the whole tree. It publishes agent and data as ActiveAgent and
/// ActiveData for the duration of Tick57, stamps LastTickTime, then clears both and returns the
/// root's result unchanged.
/// </summary>
public override BehaveResult Tick(IAgent agent,
                                  Tree sender,
                                  object data)
{
    // While TickActive is true, any Reset that arrives during the evaluation only sets
    // ResetRequest instead of unwinding node state in the middle of the tick.
    TickActive = true;
    ActiveAgent = agent;
    ActiveData = data;
    LastTickTime = Resources.Time;
    BehaveResult ret =
Tick57(sender);

    ActiveData = null;
    ActiveAgent = null;
    TickActive = false;
    // The deferred reset runs only after TickActive is cleared; otherwise Reset would just set
    // ResetRequest again. It reuses the same agent, sender and data that this tick was given.
    if(ResetRequest)
        Reset(agent, sender, data);
    return ret;
}

/// <summary>
/// Rewinds the whole tree through Reset57, which only touches nodes whose rst flag is set. When
/// called during a tick it records the request and returns, and Tick performs it afterwards.
/// </summary>
public override void Reset(IAgent agent,
                    Tree sender,
                    object data)
{
    if(TickActive)
    {
        ResetRequest = true;
        return;
    }
    ResetRequest = false;

    // ActiveAgent and ActiveData are published only for the cascade, mirroring Tick, and cleared
    // once Reset57 returns.
    ActiveAgent = agent;
    ActiveData = data;

Reset57(sender);
    ActiveData = null;
    ActiveAgent = null;

    // Restores the seed values written by the constructor. LastTicked is left as it was, and
    // ActiveID is already -1 after any TickAgent or ResetAgent call.
    LastTickedAction = 124;
    LastTickedDecorator = 130;
    ActiveContext = 16;
}

/// <summary>
/// Dispatches leaf and decorator ids. On an init tick the init forward runs first, and a Failure
/// from it ends the call with Failure before the tick forward runs. Otherwise the tick forward
/// decides the result, or sender.ActiveAgent.Tick does when no tick forward is bound. Example: id
/// 45 with init true, AIF returning Success and ATF returning Running yields Running, and the
/// calling leaf keeps its init flag false for the next tick.
/// </summary>
public override BehaveResult TickAgent(int id,
                                       bool init,
                                       Tree sender,
                                       string stringParameter,
                                       float floatParameter)
{
    // ret starts at Success so that, with no init forward bound, the init step counts as passed
    // and the tick step still runs.
    BehaveResult ret = BehaveResult.Success;
    // ActiveID, TickInit and the two parameters are visible to the forward during the call. They
    // are set back to -1, an empty string and 0 after the switch.
    ActiveID = id;
    TickInit = init;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;

    switch(id)
    {

    // Every case below has this shape and differs only in the three delegate fields it reads.
    case 18:
        if(init)
        {
            if(AIFAlwaysRunning != null)
                ret = AIFAlwaysRunning(sender);
            // A Success or Running result from the init forward is overwritten by the tick step;
            // only Failure stops the call here.
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFAlwaysRunning != null)
            ret = ATFAlwaysRunning(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 19:
        if(init)
        {
            if(AIFApplyNewCommand != null)
                ret = AIFApplyNewCommand(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFApplyNewCommand != null)
            ret = ATFApplyNewCommand(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 20:
        if(init)
        {
            if(AIFBooleanFalse != null)
                ret = AIFBooleanFalse(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFBooleanFalse != null)
            ret = ATFBooleanFalse(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 24:
        if(init)
        {
            if(AIFChaseTarget != null)
                ret = AIFChaseTarget(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFChaseTarget != null)
            ret = ATFChaseTarget(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 25:
        if(init)
        {
            if(AIFCheckEnemyOnAttackRange_All != null)
                ret = AIFCheckEnemyOnAttackRange_All(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFCheckEnemyOnAttackRange_All != null)
            ret = ATFCheckEnemyOnAttackRange_All(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 30:
        if(init)
        {
            if(AIFCleanCommand != null)
                ret = AIFCleanCommand(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFCleanCommand != null)
            ret = ATFCleanCommand(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 35:
        if(init)
        {
            if(AIFEndLoop != null)
                ret = AIFEndLoop(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFEndLoop != null)
            ret = ATFEndLoop(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 43:
        if(init)
        {
            if(AIFIsAreaSkillOnRange != null)
                ret = AIFIsAreaSkillOnRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsAreaSkillOnRange != null)
            ret = ATFIsAreaSkillOnRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 44:
        if(init)
        {
            if(AIFIsCommandChaseTargetToAttack != null)
                ret = AIFIsCommandChaseTargetToAttack(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsCommandChaseTargetToAttack != null)
            ret = ATFIsCommandChaseTargetToAttack(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 45:
        if(init)
        {
            if(AIFIsCommandMove != null)
                ret = AIFIsCommandMove(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsCommandMove != null)
            ret = ATFIsCommandMove(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 46:
        if(init)
        {
            if(AIFIsCommandSkillAreaMove != null)
                ret = AIFIsCommandSkillAreaMove(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsCommandSkillAreaMove != null)
            ret = ATFIsCommandSkillAreaMove(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 47:
        if(init)
        {
            if(AIFIsCommandSkillChase != null)
                ret = AIFIsCommandSkillChase(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsCommandSkillChase != null)
            ret = ATFIsCommandSkillChase(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 48:
        if(init)
        {
            if(AIFIsCommandTownPortal != null)
                ret = AIFIsCommandTownPortal(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsCommandTownPortal != null)
            ret = ATFIsCommandTownPortal(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 54:
        if(init)
        {
            if(AIFIsNewCommandAcquired != null)
                ret = AIFIsNewCommandAcquired(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsNewCommandAcquired != null)
            ret = ATFIsNewCommandAcquired(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 57:
        if(init)
        {
            if(AIFIsSelfAttackAvailable != null)
                ret = AIFIsSelfAttackAvailable(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsSelfAttackAvailable != null)
            ret = ATFIsSelfAttackAvailable(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 59:
        if(init)
        {
            if(AIFIsTargetAlive != null)
                ret = AIFIsTargetAlive(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsTargetAlive != null)
            ret = ATFIsTargetAlive(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 60:
        if(init)
        {
            if(AIFIsTargetEnemy != null)
                ret = AIFIsTargetEnemy(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsTargetEnemy != null)
            ret = ATFIsTargetEnemy(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 61:
        if(init)
        {
            if(AIFIsTargetOnAttackRange != null)
                ret = AIFIsTargetOnAttackRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsTargetOnAttackRange != null)
            ret = ATFIsTargetOnAttackRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 62:
        if(init)
        {
            if(AIFIsTargetOnSightRange != null)
                ret = AIFIsTargetOnSightRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsTargetOnSightRange != null)
            ret = ATFIsTargetOnSightRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 63:
        if(init)
        {
            if(AIFIsTargetSkillOnRange != null)
                ret = AIFIsTargetSkillOnRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFIsTargetSkillOnRange != null)
            ret = ATFIsTargetSkillOnRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 67:
        if(init)
        {
            if(AIFLeagueOfLegend != null)
                ret = AIFLeagueOfLegend(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFLeagueOfLegend != null)
            ret = ATFLeagueOfLegend(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 70:
        if(init)
        {
            if(AIFMoveToDestination != null)
                ret = AIFMoveToDestination(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFMoveToDestination != null)
            ret = ATFMoveToDestination(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 71:
        if(init)
        {
            if(AIFNew_action != null)
                ret = AIFNew_action(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFNew_action != null)
            ret = ATFNew_action(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 72:
        if(init)
        {
            if(AIFNormalAttack != null)
                ret = AIFNormalAttack(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFNormalAttack != null)
            ret = ATFNormalAttack(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 76:
        if(init)
        {
            if(AIFPlayAnim != null)
                ret = AIFPlayAnim(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFPlayAnim != null)
            ret = ATFPlayAnim(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 77:
        if(init)
        {
            if(AIFPrintf != null)
                ret = AIFPrintf(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFPrintf != null)
            ret = ATFPrintf(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 80:
        if(init)
        {
            if(AIFReportBackSkillOnRange != null)
                ret = AIFReportBackSkillOnRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFReportBackSkillOnRange != null)
            ret = ATFReportBackSkillOnRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 90:
        if(init)
        {
            if(AIFSetIndicatorOnTarget != null)
                ret = AIFSetIndicatorOnTarget(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetIndicatorOnTarget != null)
            ret = ATFSetIndicatorOnTarget(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 95:
        if(init)
        {
            if(AIFSetTrueWhenAreaSkillOnRange != null)
                ret = AIFSetTrueWhenAreaSkillOnRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenAreaSkillOnRange != null)
            ret = ATFSetTrueWhenAreaSkillOnRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 103:
        if(init)
        {
            if(AIFSetTrueWhenNewCommandReceive != null)
                ret = AIFSetTrueWhenNewCommandReceive(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenNewCommandReceive != null)
            ret = ATFSetTrueWhenNewCommandReceive(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 105:
        if(init)
        {
            if(AIFSetTrueWhenSelfAttackAvailable != null)
                ret = AIFSetTrueWhenSelfAttackAvailable(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenSelfAttackAvailable != null)
            ret = ATFSetTrueWhenSelfAttackAvailable(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 108:
        if(init)
        {
            if(AIFSetTrueWhenSpecialSkillIsInProcess != null)
                ret = AIFSetTrueWhenSpecialSkillIsInProcess(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenSpecialSkillIsInProcess != null)
            ret = ATFSetTrueWhenSpecialSkillIsInProcess(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 109:
        if(init)
        {
            if(AIFSetTrueWhenSpecialSkillIsNotInProcess != null)
                ret = AIFSetTrueWhenSpecialSkillIsNotInProcess(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenSpecialSkillIsNotInProcess != null)
            ret = ATFSetTrueWhenSpecialSkillIsNotInProcess(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 110:
        if(init)
        {
            if(AIFSetTrueWhenTargetIsDead != null)
                ret = AIFSetTrueWhenTargetIsDead(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenTargetIsDead != null)
            ret = ATFSetTrueWhenTargetIsDead(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 111:
        if(init)
        {
            if(AIFSetTrueWhenTargetOnAttackRange != null)
                ret = AIFSetTrueWhenTargetOnAttackRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenTargetOnAttackRange != null)
            ret = ATFSetTrueWhenTargetOnAttackRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 112:
        if(init)
        {
            if(AIFSetTrueWhenTargetOutOfSightRange != null)
                ret = AIFSetTrueWhenTargetOutOfSightRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenTargetOutOfSightRange != null)
            ret = ATFSetTrueWhenTargetOutOfSightRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 113:
        if(init)
        {
            if(AIFSetTrueWhenTargetSkillOnRange != null)
                ret = AIFSetTrueWhenTargetSkillOnRange(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSetTrueWhenTargetSkillOnRange != null)
            ret = ATFSetTrueWhenTargetSkillOnRange(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 114:
        if(init)
        {
            if(AIFStartLoop != null)
                ret = AIFStartLoop(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFStartLoop != null)
            ret = ATFStartLoop(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 115:
        if(init)
        {
            if(AIFSupaplex != null)
                ret = AIFSupaplex(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFSupaplex != null)
            ret = ATFSupaplex(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 119:
        if(init)
        {
            if(AIFUseTownPortal != null)
                ret = AIFUseTownPortal(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(ATFUseTownPortal != null)
            ret = ATFUseTownPortal(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    case 129:
        if(init)
        {
            if(DIFWhileLoop != null)
                ret = DIFWhileLoop(sender);
            if(ret == BehaveResult.Failure)
                break;
        }

        if(DTFWhileLoop != null)
            ret = DTFWhileLoop(sender);
        else
            ret = sender.ActiveAgent.Tick(sender);
    break;
    // An id with no case is logged and reported as Failure, which the calling node treats like any
    // other failure.
    default:
        Resources.LogError("Tree evaluation error: Invalid ID: " + id);
        ret = BehaveResult.Failure;
        break;
    }

    // These are cleared after every dispatch, so outside a leaf call ActiveID reads -1 and the
    // parameters are empty and zero.
    ActiveID = -1;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0f;

    return ret;
}

/// <summary>
/// Reset counterpart of TickAgent. It calls the reset forward for the id or, when none is bound,
/// sender.ActiveAgent.Reset. Unlike TickAgent it has no default case, so an unknown id only sets
/// and then clears ActiveID and the parameters.
/// </summary>
public override void ResetAgent(int id,
                                Tree sender,
                                string stringParameter,
                                float floatParameter)
{
    ActiveID = id;
    ActiveStringParameter = stringParameter;
    ActiveFloatParameter = floatParameter;

    switch(id)
    {
    // Each case calls either the reset forward or the agent fallback, never both.
    case 18:
        if(ARFAlwaysRunning != null)
            ARFAlwaysRunning(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 19:
        if(ARFApplyNewCommand != null)
            ARFApplyNewCommand(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 20:
        if(ARFBooleanFalse != null)
            ARFBooleanFalse(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 24:
        if(ARFChaseTarget != null)
            ARFChaseTarget(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 25:
        if(ARFCheckEnemyOnAttackRange_All != null)
            ARFCheckEnemyOnAttackRange_All(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 30:
        if(ARFCleanCommand != null)
            ARFCleanCommand(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 35:
        if(ARFEndLoop != null)
            ARFEndLoop(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 43:
        if(ARFIsAreaSkillOnRange != null)
            ARFIsAreaSkillOnRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 44:
        if(ARFIsCommandChaseTargetToAttack != null)
            ARFIsCommandChaseTargetToAttack(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 45:
        if(ARFIsCommandMove != null)
            ARFIsCommandMove(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 46:
        if(ARFIsCommandSkillAreaMove != null)
            ARFIsCommandSkillAreaMove(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 47:
        if(ARFIsCommandSkillChase != null)
            ARFIsCommandSkillChase(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 48:
        if(ARFIsCommandTownPortal != null)
            ARFIsCommandTownPortal(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 54:
        if(ARFIsNewCommandAcquired != null)
            ARFIsNewCommandAcquired(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 57:
        if(ARFIsSelfAttackAvailable != null)
            ARFIsSelfAttackAvailable(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 59:
        if(ARFIsTargetAlive != null)
            ARFIsTargetAlive(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 60:
        if(ARFIsTargetEnemy != null)
            ARFIsTargetEnemy(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 61:
        if(ARFIsTargetOnAttackRange != null)
            ARFIsTargetOnAttackRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 62:
        if(ARFIsTargetOnSightRange != null)
            ARFIsTargetOnSightRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 63:
        if(ARFIsTargetSkillOnRange != null)
            ARFIsTargetSkillOnRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 67:
        if(ARFLeagueOfLegend != null)
            ARFLeagueOfLegend(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 70:
        if(ARFMoveToDestination != null)
            ARFMoveToDestination(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 71:
        if(ARFNew_action != null)
            ARFNew_action(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 72:
        if(ARFNormalAttack != null)
            ARFNormalAttack(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 76:
        if(ARFPlayAnim != null)
            ARFPlayAnim(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 77:
        if(ARFPrintf != null)
            ARFPrintf(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 80:
        if(ARFReportBackSkillOnRange != null)
            ARFReportBackSkillOnRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 90:
        if(ARFSetIndicatorOnTarget != null)
            ARFSetIndicatorOnTarget(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 95:
        if(ARFSetTrueWhenAreaSkillOnRange != null)
            ARFSetTrueWhenAreaSkillOnRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 103:
        if(ARFSetTrueWhenNewCommandReceive != null)
            ARFSetTrueWhenNewCommandReceive(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 105:
        if(ARFSetTrueWhenSelfAttackAvailable != null)
            ARFSetTrueWhenSelfAttackAvailable(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 108:
        if(ARFSetTrueWhenSpecialSkillIsInProcess != null)
            ARFSetTrueWhenSpecialSkillIsInProcess(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 109:
        if(ARFSetTrueWhenSpecialSkillIsNotInProcess != null)
            ARFSetTrueWhenSpecialSkillIsNotInProcess(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 110:
        if(ARFSetTrueWhenTargetIsDead != null)
            ARFSetTrueWhenTargetIsDead(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 111:
        if(ARFSetTrueWhenTargetOnAttackRange != null)
            ARFSetTrueWhenTargetOnAttackRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 112:
        if(ARFSetTrueWhenTargetOutOfSightRange != null)
            ARFSetTrueWhenTargetOutOfSightRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 113:
        if(ARFSetTrueWhenTargetSkillOnRange != null)
            ARFSetTrueWhenTargetSkillOnRange(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 114:
        if(ARFStartLoop != null)
            ARFStartLoop(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 115:
        if(ARFSupaplex != null)
            ARFSupaplex(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 119:
        if(ARFUseTownPortal != null)
            ARFUseTownPortal(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    case 129:
        if(DRFWhileLoop != null)
            DRFWhileLoop(sender);
        else
            sender.ActiveAgent.Reset(sender);
    break;
    }

    ActiveID = -1;
    ActiveStringParameter = string.Empty;
    ActiveFloatParameter = 0f;
}

/// <summary>
/// Installs or replaces the init forward for one id and returns true. An id outside the list
/// returns false and changes nothing. Passing null clears the slot, which makes TickAgent skip the
/// init step for that id.
/// </summary>
public override bool SetInitForward(int id, TickForward forward)
{
    switch(id)
    {
    case 18:
	    AIFAlwaysRunning = forward;
	break;
    case 19:
	    AIFApplyNewCommand = forward;
	break;
    case 20:
	    AIFBooleanFalse = forward;
	break;
    case 24:
	    AIFChaseTarget = forward;
	break;
    case 25:
	    AIFCheckEnemyOnAttackRange_All = forward;
	break;
    case 30:
	    AIFCleanCommand = forward;
	break;
    case 35:
	    AIFEndLoop = forward;
	break;
    case 43:
	    AIFIsAreaSkillOnRange = forward;
	break;
    case 44:
	    AIFIsCommandChaseTargetToAttack = forward;
	break;
    case 45:
	    AIFIsCommandMove = forward;
	break;
    case 46:
	    AIFIsCommandSkillAreaMove = forward;
	break;
    case 47:
	    AIFIsCommandSkillChase = forward;
	break;
    case 48:
	    AIFIsCommandTownPortal = forward;
	break;
    case 54:
	    AIFIsNewCommandAcquired = forward;
	break;
    case 57:
	    AIFIsSelfAttackAvailable = forward;
	break;
    case 59:
	    AIFIsTargetAlive = forward;
	break;
    case 60:
	    AIFIsTargetEnemy = forward;
	break;
    case 61:
	    AIFIsTargetOnAttackRange = forward;
	break;
    case 62:
	    AIFIsTargetOnSightRange = forward;
	break;
    case 63:
	    AIFIsTargetSkillOnRange = forward;
	break;
    case 67:
	    AIFLeagueOfLegend = forward;
	break;
    case 70:
	    AIFMoveToDestination = forward;
	break;
    case 71:
	    AIFNew_action = forward;
	break;
    case 72:
	    AIFNormalAttack = forward;
	break;
    case 76:
	    AIFPlayAnim = forward;
	break;
    case 77:
	    AIFPrintf = forward;
	break;
    case 80:
	    AIFReportBackSkillOnRange = forward;
	break;
    case 90:
	    AIFSetIndicatorOnTarget = forward;
	break;
    case 95:
	    AIFSetTrueWhenAreaSkillOnRange = forward;
	break;
    case 103:
	    AIFSetTrueWhenNewCommandReceive = forward;
	break;
    case 105:
	    AIFSetTrueWhenSelfAttackAvailable = forward;
	break;
    case 108:
	    AIFSetTrueWhenSpecialSkillIsInProcess = forward;
	break;
    case 109:
	    AIFSetTrueWhenSpecialSkillIsNotInProcess = forward;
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
    case 113:
	    AIFSetTrueWhenTargetSkillOnRange = forward;
	break;
    case 114:
	    AIFStartLoop = forward;
	break;
    case 115:
	    AIFSupaplex = forward;
	break;
    case 119:
	    AIFUseTownPortal = forward;
	break;
    case 129:
	    DIFWhileLoop = forward;
	break;
    // Unknown ids fall out with false before the shared return true, so a caller can detect an id
    // this tree does not dispatch.
    default:
        return false;
    }
    return true;
}

/// <summary>
/// Uses the same id table as SetInitForward, but for the per-tick delegate. A null forward here
/// makes TickAgent fall back to sender.ActiveAgent.Tick.
/// </summary>
public override bool SetTickForward(int id, TickForward forward)
{
    switch(id)
    {
    case 18:
	    ATFAlwaysRunning = forward;
	break;
    case 19:
	    ATFApplyNewCommand = forward;
	break;
    case 20:
	    ATFBooleanFalse = forward;
	break;
    case 24:
	    ATFChaseTarget = forward;
	break;
    case 25:
	    ATFCheckEnemyOnAttackRange_All = forward;
	break;
    case 30:
	    ATFCleanCommand = forward;
	break;
    case 35:
	    ATFEndLoop = forward;
	break;
    case 43:
	    ATFIsAreaSkillOnRange = forward;
	break;
    case 44:
	    ATFIsCommandChaseTargetToAttack = forward;
	break;
    case 45:
	    ATFIsCommandMove = forward;
	break;
    case 46:
	    ATFIsCommandSkillAreaMove = forward;
	break;
    case 47:
	    ATFIsCommandSkillChase = forward;
	break;
    case 48:
	    ATFIsCommandTownPortal = forward;
	break;
    case 54:
	    ATFIsNewCommandAcquired = forward;
	break;
    case 57:
	    ATFIsSelfAttackAvailable = forward;
	break;
    case 59:
	    ATFIsTargetAlive = forward;
	break;
    case 60:
	    ATFIsTargetEnemy = forward;
	break;
    case 61:
	    ATFIsTargetOnAttackRange = forward;
	break;
    case 62:
	    ATFIsTargetOnSightRange = forward;
	break;
    case 63:
	    ATFIsTargetSkillOnRange = forward;
	break;
    case 67:
	    ATFLeagueOfLegend = forward;
	break;
    case 70:
	    ATFMoveToDestination = forward;
	break;
    case 71:
	    ATFNew_action = forward;
	break;
    case 72:
	    ATFNormalAttack = forward;
	break;
    case 76:
	    ATFPlayAnim = forward;
	break;
    case 77:
	    ATFPrintf = forward;
	break;
    case 80:
	    ATFReportBackSkillOnRange = forward;
	break;
    case 90:
	    ATFSetIndicatorOnTarget = forward;
	break;
    case 95:
	    ATFSetTrueWhenAreaSkillOnRange = forward;
	break;
    case 103:
	    ATFSetTrueWhenNewCommandReceive = forward;
	break;
    case 105:
	    ATFSetTrueWhenSelfAttackAvailable = forward;
	break;
    case 108:
	    ATFSetTrueWhenSpecialSkillIsInProcess = forward;
	break;
    case 109:
	    ATFSetTrueWhenSpecialSkillIsNotInProcess = forward;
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
    case 113:
	    ATFSetTrueWhenTargetSkillOnRange = forward;
	break;
    case 114:
	    ATFStartLoop = forward;
	break;
    case 115:
	    ATFSupaplex = forward;
	break;
    case 119:
	    ATFUseTownPortal = forward;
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
/// Uses the same id table for the reset delegate. A null forward here makes ResetAgent fall back to
/// sender.ActiveAgent.Reset.
/// </summary>
public override bool SetResetForward(int id, ResetForward forward)
{
    switch(id)
    {
    case 18:
	    ARFAlwaysRunning = forward;
	break;
    case 19:
	    ARFApplyNewCommand = forward;
	break;
    case 20:
	    ARFBooleanFalse = forward;
	break;
    case 24:
	    ARFChaseTarget = forward;
	break;
    case 25:
	    ARFCheckEnemyOnAttackRange_All = forward;
	break;
    case 30:
	    ARFCleanCommand = forward;
	break;
    case 35:
	    ARFEndLoop = forward;
	break;
    case 43:
	    ARFIsAreaSkillOnRange = forward;
	break;
    case 44:
	    ARFIsCommandChaseTargetToAttack = forward;
	break;
    case 45:
	    ARFIsCommandMove = forward;
	break;
    case 46:
	    ARFIsCommandSkillAreaMove = forward;
	break;
    case 47:
	    ARFIsCommandSkillChase = forward;
	break;
    case 48:
	    ARFIsCommandTownPortal = forward;
	break;
    case 54:
	    ARFIsNewCommandAcquired = forward;
	break;
    case 57:
	    ARFIsSelfAttackAvailable = forward;
	break;
    case 59:
	    ARFIsTargetAlive = forward;
	break;
    case 60:
	    ARFIsTargetEnemy = forward;
	break;
    case 61:
	    ARFIsTargetOnAttackRange = forward;
	break;
    case 62:
	    ARFIsTargetOnSightRange = forward;
	break;
    case 63:
	    ARFIsTargetSkillOnRange = forward;
	break;
    case 67:
	    ARFLeagueOfLegend = forward;
	break;
    case 70:
	    ARFMoveToDestination = forward;
	break;
    case 71:
	    ARFNew_action = forward;
	break;
    case 72:
	    ARFNormalAttack = forward;
	break;
    case 76:
	    ARFPlayAnim = forward;
	break;
    case 77:
	    ARFPrintf = forward;
	break;
    case 80:
	    ARFReportBackSkillOnRange = forward;
	break;
    case 90:
	    ARFSetIndicatorOnTarget = forward;
	break;
    case 95:
	    ARFSetTrueWhenAreaSkillOnRange = forward;
	break;
    case 103:
	    ARFSetTrueWhenNewCommandReceive = forward;
	break;
    case 105:
	    ARFSetTrueWhenSelfAttackAvailable = forward;
	break;
    case 108:
	    ARFSetTrueWhenSpecialSkillIsInProcess = forward;
	break;
    case 109:
	    ARFSetTrueWhenSpecialSkillIsNotInProcess = forward;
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
    case 113:
	    ARFSetTrueWhenTargetSkillOnRange = forward;
	break;
    case 114:
	    ARFStartLoop = forward;
	break;
    case 115:
	    ARFSupaplex = forward;
	break;
    case 119:
	    ARFUseTownPortal = forward;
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
/// Hands every forward field, by reference and together with target, to Resources.ClearDelegate.
/// This covers the init, tick and reset slot of each action id and of the decorator id 129.
/// </summary>
public override void ResetForwards(object target)
{
    Resources.ClearDelegate<TickForward>(ref AIFAlwaysRunning, target);
    Resources.ClearDelegate<TickForward>(ref ATFAlwaysRunning, target);
    Resources.ClearDelegate<ResetForward>(ref ARFAlwaysRunning, target);
    Resources.ClearDelegate<TickForward>(ref AIFApplyNewCommand, target);
    Resources.ClearDelegate<TickForward>(ref ATFApplyNewCommand, target);
    Resources.ClearDelegate<ResetForward>(ref ARFApplyNewCommand, target);
    Resources.ClearDelegate<TickForward>(ref AIFBooleanFalse, target);
    Resources.ClearDelegate<TickForward>(ref ATFBooleanFalse, target);
    Resources.ClearDelegate<ResetForward>(ref ARFBooleanFalse, target);
    Resources.ClearDelegate<TickForward>(ref AIFChaseTarget, target);
    Resources.ClearDelegate<TickForward>(ref ATFChaseTarget, target);
    Resources.ClearDelegate<ResetForward>(ref ARFChaseTarget, target);
    Resources.ClearDelegate<TickForward>(ref AIFCheckEnemyOnAttackRange_All, target);
    Resources.ClearDelegate<TickForward>(ref ATFCheckEnemyOnAttackRange_All, target);
    Resources.ClearDelegate<ResetForward>(ref ARFCheckEnemyOnAttackRange_All, target);
    Resources.ClearDelegate<TickForward>(ref AIFCleanCommand, target);
    Resources.ClearDelegate<TickForward>(ref ATFCleanCommand, target);
    Resources.ClearDelegate<ResetForward>(ref ARFCleanCommand, target);
    Resources.ClearDelegate<TickForward>(ref AIFEndLoop, target);
    Resources.ClearDelegate<TickForward>(ref ATFEndLoop, target);
    Resources.ClearDelegate<ResetForward>(ref ARFEndLoop, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsAreaSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsAreaSkillOnRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsAreaSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsCommandChaseTargetToAttack, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsCommandChaseTargetToAttack, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsCommandChaseTargetToAttack, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsCommandMove, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsCommandMove, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsCommandMove, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsCommandSkillAreaMove, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsCommandSkillAreaMove, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsCommandSkillAreaMove, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsCommandSkillChase, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsCommandSkillChase, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsCommandSkillChase, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsCommandTownPortal, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsCommandTownPortal, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsCommandTownPortal, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsNewCommandAcquired, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsNewCommandAcquired, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsNewCommandAcquired, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsSelfAttackAvailable, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsSelfAttackAvailable, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsSelfAttackAvailable, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsTargetAlive, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsTargetAlive, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsTargetAlive, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsTargetEnemy, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsTargetEnemy, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsTargetEnemy, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsTargetOnAttackRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsTargetOnAttackRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsTargetOnAttackRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsTargetOnSightRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsTargetOnSightRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsTargetOnSightRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFIsTargetSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFIsTargetSkillOnRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFIsTargetSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFLeagueOfLegend, target);
    Resources.ClearDelegate<TickForward>(ref ATFLeagueOfLegend, target);
    Resources.ClearDelegate<ResetForward>(ref ARFLeagueOfLegend, target);
    Resources.ClearDelegate<TickForward>(ref AIFMoveToDestination, target);
    Resources.ClearDelegate<TickForward>(ref ATFMoveToDestination, target);
    Resources.ClearDelegate<ResetForward>(ref ARFMoveToDestination, target);
    Resources.ClearDelegate<TickForward>(ref AIFNew_action, target);
    Resources.ClearDelegate<TickForward>(ref ATFNew_action, target);
    Resources.ClearDelegate<ResetForward>(ref ARFNew_action, target);
    Resources.ClearDelegate<TickForward>(ref AIFNormalAttack, target);
    Resources.ClearDelegate<TickForward>(ref ATFNormalAttack, target);
    Resources.ClearDelegate<ResetForward>(ref ARFNormalAttack, target);
    Resources.ClearDelegate<TickForward>(ref AIFPlayAnim, target);
    Resources.ClearDelegate<TickForward>(ref ATFPlayAnim, target);
    Resources.ClearDelegate<ResetForward>(ref ARFPlayAnim, target);
    Resources.ClearDelegate<TickForward>(ref AIFPrintf, target);
    Resources.ClearDelegate<TickForward>(ref ATFPrintf, target);
    Resources.ClearDelegate<ResetForward>(ref ARFPrintf, target);
    Resources.ClearDelegate<TickForward>(ref AIFReportBackSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFReportBackSkillOnRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFReportBackSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetIndicatorOnTarget, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetIndicatorOnTarget, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetIndicatorOnTarget, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenAreaSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenAreaSkillOnRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenAreaSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenNewCommandReceive, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenNewCommandReceive, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenNewCommandReceive, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenSelfAttackAvailable, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenSelfAttackAvailable, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenSelfAttackAvailable, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenSpecialSkillIsInProcess, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenSpecialSkillIsInProcess, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenSpecialSkillIsInProcess, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenSpecialSkillIsNotInProcess, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenSpecialSkillIsNotInProcess, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenSpecialSkillIsNotInProcess, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenTargetIsDead, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenTargetIsDead, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenTargetIsDead, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenTargetOnAttackRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenTargetOnAttackRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenTargetOnAttackRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenTargetOutOfSightRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenTargetOutOfSightRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenTargetOutOfSightRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFSetTrueWhenTargetSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref ATFSetTrueWhenTargetSkillOnRange, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSetTrueWhenTargetSkillOnRange, target);
    Resources.ClearDelegate<TickForward>(ref AIFStartLoop, target);
    Resources.ClearDelegate<TickForward>(ref ATFStartLoop, target);
    Resources.ClearDelegate<ResetForward>(ref ARFStartLoop, target);
    Resources.ClearDelegate<TickForward>(ref AIFSupaplex, target);
    Resources.ClearDelegate<TickForward>(ref ATFSupaplex, target);
    Resources.ClearDelegate<ResetForward>(ref ARFSupaplex, target);
    Resources.ClearDelegate<TickForward>(ref AIFUseTownPortal, target);
    Resources.ClearDelegate<TickForward>(ref ATFUseTownPortal, target);
    Resources.ClearDelegate<ResetForward>(ref ARFUseTownPortal, target);
    Resources.ClearDelegate<TickForward>(ref DIFWhileLoop, target);
    Resources.ClearDelegate<TickForward>(ref DTFWhileLoop, target);
    Resources.ClearDelegate<ResetForward>(ref DRFWhileLoop, target);
}

/// <summary>
/// Asks the base ReflectForwards to bind each id from target. The name passed is the action's name
/// plus an Action suffix, or WhileLoopDecorator for id 129. A null target returns before any
/// lookup.
/// </summary>
public override void ReflectForwards(object target)
{
    if(target == null)
        return;

    base.ReflectForwards(target, 18, "AlwaysRunningAction");

    base.ReflectForwards(target, 19, "ApplyNewCommandAction");

    base.ReflectForwards(target, 20, "BooleanFalseAction");

    base.ReflectForwards(target, 24, "ChaseTargetAction");

    base.ReflectForwards(target, 25, "CheckEnemyOnAttackRange_AllAction");

    base.ReflectForwards(target, 30, "CleanCommandAction");

    base.ReflectForwards(target, 35, "EndLoopAction");

    base.ReflectForwards(target, 43, "IsAreaSkillOnRangeAction");

    base.ReflectForwards(target, 44, "IsCommandChaseTargetToAttackAction");

    base.ReflectForwards(target, 45, "IsCommandMoveAction");

    base.ReflectForwards(target, 46, "IsCommandSkillAreaMoveAction");

    base.ReflectForwards(target, 47, "IsCommandSkillChaseAction");

    base.ReflectForwards(target, 48, "IsCommandTownPortalAction");

    base.ReflectForwards(target, 54, "IsNewCommandAcquiredAction");

    base.ReflectForwards(target, 57, "IsSelfAttackAvailableAction");

    base.ReflectForwards(target, 59, "IsTargetAliveAction");

    base.ReflectForwards(target, 60, "IsTargetEnemyAction");

    base.ReflectForwards(target, 61, "IsTargetOnAttackRangeAction");

    base.ReflectForwards(target, 62, "IsTargetOnSightRangeAction");

    base.ReflectForwards(target, 63, "IsTargetSkillOnRangeAction");

    base.ReflectForwards(target, 67, "LeagueOfLegendAction");

    base.ReflectForwards(target, 70, "MoveToDestinationAction");

    base.ReflectForwards(target, 71, "New_actionAction");

    base.ReflectForwards(target, 72, "NormalAttackAction");

    base.ReflectForwards(target, 76, "PlayAnimAction");

    base.ReflectForwards(target, 77, "PrintfAction");

    base.ReflectForwards(target, 80, "ReportBackSkillOnRangeAction");

    base.ReflectForwards(target, 90, "SetIndicatorOnTargetAction");

    base.ReflectForwards(target, 95, "SetTrueWhenAreaSkillOnRangeAction");

    base.ReflectForwards(target, 103, "SetTrueWhenNewCommandReceiveAction");

    base.ReflectForwards(target, 105, "SetTrueWhenSelfAttackAvailableAction");

    base.ReflectForwards(target, 108, "SetTrueWhenSpecialSkillIsInProcessAction");

    base.ReflectForwards(target, 109, "SetTrueWhenSpecialSkillIsNotInProcessAction");

    base.ReflectForwards(target, 110, "SetTrueWhenTargetIsDeadAction");

    base.ReflectForwards(target, 111, "SetTrueWhenTargetOnAttackRangeAction");

    base.ReflectForwards(target, 112, "SetTrueWhenTargetOutOfSightRangeAction");

    base.ReflectForwards(target, 113, "SetTrueWhenTargetSkillOnRangeAction");

    base.ReflectForwards(target, 114, "StartLoopAction");

    base.ReflectForwards(target, 115, "SupaplexAction");

    base.ReflectForwards(target, 119, "UseTownPortalAction");

    base.ReflectForwards(target, 129, "WhileLoopDecorator");

}


// Action ID: 109, inverted
BehaveResult Tick0(Tree sender)
{
	// Marks node 0 as entered before the action runs, so Reset0 will send ResetAgent(109) even if
	// the action has only ever returned Running.
	rst0 = true;
	SetActiveComponent(0);
	BehaveResult ret = sender.TickAgent(109, init0, sender, string.Empty, 0f);
	sender.LastTickedAction = 109;
	// While action 109 reports Running, init0 stays false so the next tick continues the action
	// instead of starting it over.
	init0 = ret != BehaveResult.Running;
	switch(ret)
	{
	// The result is inverted. A Success of action 109 becomes Failure, and the root selector moves
	// on to sequence 56 in the same tick. A Failure of 109 becomes Success and ends the root tick
	// without evaluating the rest.
	case BehaveResult.Success:
		Reset0(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset0(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
/// <summary>
/// Rewinds leaf 0 by re-arming init0 and sending ResetAgent for id 109, but only if the node was
/// entered since the last reset.
/// </summary>
void Reset0(Tree sender)
{
	// Because rst0 is cleared at the end, repeated resets send ResetAgent(109) only once. For
	// example, Tick0 resets itself on Success, and a later Reset57 finds rst0 false and returns.
	if(!rst0)
		return;
	init0 = true;
	sender.ResetAgent(109, sender, string.Empty, 0f);
	rst0 = false;
}

// Action ID: 54, inverted
BehaveResult Tick1(Tree sender)
{
	rst1 = true;
	SetActiveComponent(1);
	// Action 54 is the first option of selector 3 and runs with no string or float parameter.
	BehaveResult ret = sender.TickAgent(54, init1, sender, string.Empty, 0f);
	sender.LastTickedAction = 54;
	init1 = ret != BehaveResult.Running;
	switch(ret)
	{
	// A Success of action 54 becomes Failure here, which sends selector 3 on to action 19. A
	// Failure of 54 becomes Success, and selector 3 ends without running action 19.
	case BehaveResult.Success:
		Reset1(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset1(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset1(Tree sender)
{
	if(!rst1)
		return;
	init1 = true;
	sender.ResetAgent(54, sender, string.Empty, 0f);
	rst1 = false;
}

// Action ID: 19
BehaveResult Tick2(Tree sender)
{
	rst2 = true;
	SetActiveComponent(2);
	// Action 19 is the second and last option of selector 3, reached only after action 54
	// succeeded (inverted node 1 failed). Its result passes through unchanged.
	BehaveResult ret = sender.TickAgent(19, init2, sender, string.Empty, 0f);
	sender.LastTickedAction = 19;
	init2 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset2(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset2(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset2(Tree sender)
{
	if(!rst2)
		return;
	init2 = true;
	sender.ResetAgent(19, sender, string.Empty, 0f);
	rst2 = false;
}

// Selector
BehaveResult Tick3(Tree sender)
{
	rst3 = true;
	SetActiveComponent(3);
	BehaveResult ret;
	// idx3 picks which child to tick: 0 for node 1, 1 for node 2. Any other value resets the
	// selector and fails.
	switch(idx3)
	{
	case 0:
		ret = Tick1(sender);
	break;
	case 1:
		ret = Tick2(sender);
	break;
	default:
		Reset3(sender);
		return BehaveResult.Failure;
	}
	switch(ret)
	{
	case BehaveResult.Failure:
		// On Failure the selector advances and, if a child is left, recurses so the next child
		// runs in the same tick. After both fail, idx3 reaches 2 and the selector resets and
		// fails.
		if(++idx3 >= 2)
		{
			Reset3(sender);
			return BehaveResult.Failure;
		}
		return Tick3(sender);
	case BehaveResult.Success:
		Reset3(sender);
		return BehaveResult.Success;
	// Running leaves idx3 unchanged, so the next tick resumes the same child without retrying the
	// earlier one.
	default:
		return BehaveResult.Running;
	}
}
/// <summary>
/// Resets both children. Each child's own rst flag makes the call a no-op for a child that never
/// ran.
/// </summary>
void Reset3(Tree sender)
{
	if(!rst3)
		return;
	idx3 = 0;
	Reset1(sender);
	Reset2(sender);
	rst3 = false;
}

// Action ID: 45
BehaveResult Tick4(Tree sender)
{
	rst4 = true;
	SetActiveComponent(4);
	// Action 45 is the first step of sequence 7. If it fails, the sequence fails before action 70
	// is tried.
	BehaveResult ret = sender.TickAgent(45, init4, sender, string.Empty, 0f);
	sender.LastTickedAction = 45;
	init4 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset4(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset4(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset4(Tree sender)
{
	if(!rst4)
		return;
	init4 = true;
	sender.ResetAgent(45, sender, string.Empty, 0f);
	rst4 = false;
}

// Action ID: 70
BehaveResult Tick5(Tree sender)
{
	rst5 = true;
	SetActiveComponent(5);
	// Action 70 is the second step of sequence 7, reached only after action 45 succeeded.
	BehaveResult ret = sender.TickAgent(70, init5, sender, string.Empty, 0f);
	sender.LastTickedAction = 70;
	init5 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset5(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset5(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset5(Tree sender)
{
	if(!rst5)
		return;
	init5 = true;
	sender.ResetAgent(70, sender, string.Empty, 0f);
	rst5 = false;
}

// Action ID: 30
BehaveResult Tick6(Tree sender)
{
	rst6 = true;
	SetActiveComponent(6);
	// Action 30 closes sequence 7. The same id also closes or backs up other branches at nodes 21,
	// 23, 33, 42 and 46, each with its own init and rst state.
	BehaveResult ret = sender.TickAgent(30, init6, sender, string.Empty, 0f);
	sender.LastTickedAction = 30;
	init6 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset6(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset6(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset6(Tree sender)
{
	if(!rst6)
		return;
	init6 = true;
	sender.ResetAgent(30, sender, string.Empty, 0f);
	rst6 = false;
}

// Sequence
BehaveResult Tick7(Tree sender)
{
	rst7 = true;
	SetActiveComponent(7);
	BehaveResult ret;
	// idx7 advances only on Success. With children 4, 5 and 6 a full pass goes 0, 1, 2, and
	// reaching 3 returns Success.
	switch(idx7)
	{
	case 0:
		ret = Tick4(sender);
	break;
	case 1:
		ret = Tick5(sender);
	break;
	case 2:
		ret = Tick6(sender);
	break;
	default:
		Reset7(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		// Recursing on Success lets the next step start in the same tick instead of waiting for
		// the next one.
		if(++idx7 >= 3)
		{
			Reset7(sender);
			return BehaveResult.Success;
		}
		return Tick7(sender);
	// Any child failure resets the sequence, so the next attempt starts again at action 45 and
	// ResetAgent goes to each step that had run.
	case BehaveResult.Failure:
		Reset7(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
/// <summary>
/// Resets all three steps. Only those entered since the last reset send ResetAgent.
/// </summary>
void Reset7(Tree sender)
{
	if(!rst7)
		return;
	idx7 = 0;
	Reset4(sender);
	Reset5(sender);
	Reset6(sender);
	rst7 = false;
}

// Action ID: 44
BehaveResult Tick8(Tree sender)
{
	rst8 = true;
	SetActiveComponent(8);
	// Action 44 is the gate of sequence 25. Only when it succeeds are the later steps, including
	// the two referenced trees, ticked.
	BehaveResult ret = sender.TickAgent(44, init8, sender, string.Empty, 0f);
	sender.LastTickedAction = 44;
	init8 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset8(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset8(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset8(Tree sender)
{
	if(!rst8)
		return;
	init8 = true;
	sender.ResetAgent(44, sender, string.Empty, 0f);
	rst8 = false;
}

// Action ID: 90
BehaveResult Tick9(Tree sender)
{
	rst9 = true;
	SetActiveComponent(9);
	// Action 90 is the second step of sequence 25. Node 15 inside sequence 17 uses the same id
	// with separate init and rst state.
	BehaveResult ret = sender.TickAgent(90, init9, sender, string.Empty, 0f);
	sender.LastTickedAction = 90;
	init9 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset9(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset9(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset9(Tree sender)
{
	if(!rst9)
		return;
	init9 = true;
	sender.ResetAgent(90, sender, string.Empty, 0f);
	rst9 = false;
}

// Reference
BehaveResult Tick10(Tree sender)
{
	// Reference node 10 ticks the separately held ref10 tree with the sender's agent, sender and
	// data instead of dispatching an action id.
	rst10 = true;
	SetActiveComponent(10);
	// The referenced tree's result is mapped one to one. A Running result leaves rst10 set, so
	// Reset10 can later reset ref10.
	switch(ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
	case BehaveResult.Success:
		Reset10(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset10(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset10(Tree sender)
{
	if(!rst10)
		return;
	// Forwards the reset to the referenced tree with whatever agent and data the sender holds at
	// that moment.
	ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst10 = false;
}

// Reference
BehaveResult Tick11(Tree sender)
{
	// Node 11 follows the same pattern for ref11. It is step 4 of sequence 25 and runs only after
	// ref10 succeeded.
	rst11 = true;
	SetActiveComponent(11);
	switch(ref11.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
	case BehaveResult.Success:
		Reset11(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset11(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset11(Tree sender)
{
	if(!rst11)
		return;
	ref11.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst11 = false;
}

// Action ID: 114
BehaveResult Tick12(Tree sender)
{
	rst12 = true;
	SetActiveComponent(12);
	// Action 114 receives the float parameter 3612 and no string. Action 35 at node 18 and the
	// decorator 129 at node 20 get the same float, and ResetAgent is sent with the identical
	// value.
	BehaveResult ret = sender.TickAgent(114, init12, sender, string.Empty, 3612f);
	sender.LastTickedAction = 114;
	init12 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset12(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset12(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset12(Tree sender)
{
	if(!rst12)
		return;
	init12 = true;
	sender.ResetAgent(114, sender, string.Empty, 3612f);
	rst12 = false;
}

// Action ID: 25
BehaveResult Tick13(Tree sender)
{
	rst13 = true;
	SetActiveComponent(13);
	// Action 25 is the first check of sequence 17, the first option inside the loop body. If it
	// fails, selector 19 falls back to action 35.
	BehaveResult ret = sender.TickAgent(25, init13, sender, string.Empty, 0f);
	sender.LastTickedAction = 25;
	init13 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset13(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset13(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset13(Tree sender)
{
	if(!rst13)
		return;
	init13 = true;
	sender.ResetAgent(25, sender, string.Empty, 0f);
	rst13 = false;
}

// Action ID: 59
BehaveResult Tick14(Tree sender)
{
	rst14 = true;
	SetActiveComponent(14);
	// Action 59 is the second step of sequence 17, reached after action 25 succeeded.
	BehaveResult ret = sender.TickAgent(59, init14, sender, string.Empty, 0f);
	sender.LastTickedAction = 59;
	init14 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset14(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset14(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset14(Tree sender)
{
	if(!rst14)
		return;
	init14 = true;
	sender.ResetAgent(59, sender, string.Empty, 0f);
	rst14 = false;
}

// Action ID: 90
BehaveResult Tick15(Tree sender)
{
	rst15 = true;
	SetActiveComponent(15);
	// Action 90 appears again, here as the third step of sequence 17.
	BehaveResult ret = sender.TickAgent(90, init15, sender, string.Empty, 0f);
	sender.LastTickedAction = 90;
	init15 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset15(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset15(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset15(Tree sender)
{
	if(!rst15)
		return;
	init15 = true;
	sender.ResetAgent(90, sender, string.Empty, 0f);
	rst15 = false;
}

// Reference
BehaveResult Tick16(Tree sender)
{
	// Reference node 16 finishes sequence 17 by ticking ref16. A Running result keeps sequence 17
	// and every ancestor up to the root Running.
	rst16 = true;
	SetActiveComponent(16);
	switch(ref16.Tick(sender.ActiveAgent, sender, sender.ActiveData))
	{
	case BehaveResult.Success:
		Reset16(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset16(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset16(Tree sender)
{
	if(!rst16)
		return;
	ref16.Reset(sender.ActiveAgent, sender, sender.ActiveData);
	rst16 = false;
}

// Sequence
BehaveResult Tick17(Tree sender)
{
	rst17 = true;
	SetActiveComponent(17);
	BehaveResult ret;
	// Sequence 17 has four steps: actions 25, 59 and 90, then the ref16 subtree. idx17 reaching 4
	// means all four succeeded.
	switch(idx17)
	{
	case 0:
		ret = Tick13(sender);
	break;
	case 1:
		ret = Tick14(sender);
	break;
	case 2:
		ret = Tick15(sender);
	break;
	case 3:
		ret = Tick16(sender);
	break;
	default:
		Reset17(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx17 >= 4)
		{
			Reset17(sender);
			return BehaveResult.Success;
		}
		return Tick17(sender);
	// A failure at any of the four steps resets all of them, so a later attempt starts again at
	// action 25 and any referenced tree that ran is reset too.
	case BehaveResult.Failure:
		Reset17(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset17(Tree sender)
{
	if(!rst17)
		return;
	idx17 = 0;
	Reset13(sender);
	Reset14(sender);
	Reset15(sender);
	Reset16(sender);
	rst17 = false;
}

// Action ID: 35
BehaveResult Tick18(Tree sender)
{
	rst18 = true;
	SetActiveComponent(18);
	// Action 35 is the fallback option of selector 19, reached only when sequence 17 failed. It
	// carries the same 3612 float parameter as actions 114 and 129.
	BehaveResult ret = sender.TickAgent(35, init18, sender, string.Empty, 3612f);
	sender.LastTickedAction = 35;
	init18 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset18(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset18(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset18(Tree sender)
{
	if(!rst18)
		return;
	init18 = true;
	sender.ResetAgent(35, sender, string.Empty, 3612f);
	rst18 = false;
}

// Selector
BehaveResult Tick19(Tree sender)
{
	rst19 = true;
	SetActiveComponent(19);
	BehaveResult ret;
	// This selector is the loop body. It tries sequence 17 first and falls back to action 35, and
	// it fails only when both fail.
	switch(idx19)
	{
	case 0:
		ret = Tick17(sender);
	break;
	case 1:
		ret = Tick18(sender);
	break;
	default:
		Reset19(sender);
		return BehaveResult.Failure;
	}
	switch(ret)
	{
	case BehaveResult.Failure:
		if(++idx19 >= 2)
		{
			Reset19(sender);
			return BehaveResult.Failure;
		}
		return Tick19(sender);
	case BehaveResult.Success:
		Reset19(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset19(Tree sender)
{
	if(!rst19)
		return;
	idx19 = 0;
	Reset17(sender);
	Reset18(sender);
	rst19 = false;
}

// WhileLoop decorator ID: 129
BehaveResult Tick20(Tree sender)
{
	// The decorator is marked as entered before it is ticked, so Reset20 sends ResetAgent(129) and
	// resets the body whenever a tick reached this node.
	rst20 = true;
	SetActiveComponent(20);
	// The decorator id 129 is asked first on every tick, with init20 true until the loop has
	// returned Running once. Its answer decides whether and how the body runs.
	BehaveResult ret = sender.TickAgent(129, init20, sender, string.Empty, 3612f);
	// Records the decorator in LastTickedDecorator. LastTickedAction still holds whichever action
	// the body ticked last.
	sender.LastTickedDecorator = 129;
	switch(ret)
	{
	// When the decorator returns Success, the body runs, and a finished body result becomes the
	// loop's result after a full reset. A Running body keeps the loop Running with init20 false.
	case BehaveResult.Success:
		switch(Tick19(sender))
		{
		case BehaveResult.Success:
			Reset20(sender);
			return BehaveResult.Success;
		case BehaveResult.Failure:
			Reset20(sender);
			return BehaveResult.Failure;
		default:
			init20 = false;
			return BehaveResult.Running;
		}
	// A decorator Failure ends the loop with Success without ticking the body, so sequence 22 goes
	// on to action 30 at node 21.
	case BehaveResult.Failure:
		Reset20(sender);
		return BehaveResult.Success;
	// Any other decorator result (Running) still ticks the body, but a finished body is only reset
	// so it starts over next tick, and the loop keeps returning Running. For example, a body
	// Success while 129 returns Running yields Running with idx19 back at 0.
	default:
		switch(Tick19(sender))
		{
		case BehaveResult.Success:
		case BehaveResult.Failure:
			Reset19(sender);
		break;
		}
		// init20 is cleared only on these Running paths and is set back to true solely by Reset20.
		init20 = false;
		return BehaveResult.Running;
	}
}
/// <summary>
/// Sends ResetAgent(129) with the 3612 float and then resets the loop body.
/// </summary>
void Reset20(Tree sender)
{
	if(!rst20)
		return;
	init20 = true;
	sender.ResetAgent(129, sender, string.Empty, 3612f);
	Reset19(sender);
	rst20 = false;
}

// Action ID: 30
BehaveResult Tick21(Tree sender)
{
	rst21 = true;
	SetActiveComponent(21);
	// Action 30 is the closing step of sequence 22, run after the loop returned Success.
	BehaveResult ret = sender.TickAgent(30, init21, sender, string.Empty, 0f);
	sender.LastTickedAction = 30;
	init21 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset21(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset21(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset21(Tree sender)
{
	if(!rst21)
		return;
	init21 = true;
	sender.ResetAgent(30, sender, string.Empty, 0f);
	rst21 = false;
}

// Sequence
BehaveResult Tick22(Tree sender)
{
	rst22 = true;
	SetActiveComponent(22);
	BehaveResult ret;
	// Sequence 22 runs action 114, then the loop at node 20, then action 30.
	switch(idx22)
	{
	case 0:
		ret = Tick12(sender);
	break;
	case 1:
		ret = Tick20(sender);
	break;
	case 2:
		ret = Tick21(sender);
	break;
	default:
		Reset22(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx22 >= 3)
		{
			Reset22(sender);
			return BehaveResult.Success;
		}
		return Tick22(sender);
	// If any of the three steps fails, sequence 22 resets and selector 24 falls back to action 30
	// at node 23.
	case BehaveResult.Failure:
		Reset22(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset22(Tree sender)
{
	if(!rst22)
		return;
	idx22 = 0;
	Reset12(sender);
	Reset20(sender);
	Reset21(sender);
	rst22 = false;
}

// Action ID: 30
BehaveResult Tick23(Tree sender)
{
	rst23 = true;
	SetActiveComponent(23);
	// Action 30 here is the fallback of selector 24, so it still runs when sequence 22 fails.
	BehaveResult ret = sender.TickAgent(30, init23, sender, string.Empty, 0f);
	sender.LastTickedAction = 30;
	init23 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset23(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset23(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset23(Tree sender)
{
	if(!rst23)
		return;
	init23 = true;
	sender.ResetAgent(30, sender, string.Empty, 0f);
	rst23 = false;
}

// Selector
BehaveResult Tick24(Tree sender)
{
	rst24 = true;
	SetActiveComponent(24);
	BehaveResult ret;
	// Selector 24 is the last step of sequence 25. It succeeds if either sequence 22 or action 30
	// at node 23 succeeds.
	switch(idx24)
	{
	case 0:
		ret = Tick22(sender);
	break;
	case 1:
		ret = Tick23(sender);
	break;
	default:
		Reset24(sender);
		return BehaveResult.Failure;
	}
	switch(ret)
	{
	case BehaveResult.Failure:
		if(++idx24 >= 2)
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
void Reset24(Tree sender)
{
	if(!rst24)
		return;
	idx24 = 0;
	Reset22(sender);
	Reset23(sender);
	rst24 = false;
}

// Sequence
BehaveResult Tick25(Tree sender)
{
	rst25 = true;
	SetActiveComponent(25);
	BehaveResult ret;
	// Sequence 25 has five steps: action 44, action 90, ref10, ref11, then selector 24. It is the
	// second branch of the inverted selector 52.
	switch(idx25)
	{
	case 0:
		ret = Tick8(sender);
	break;
	case 1:
		ret = Tick9(sender);
	break;
	case 2:
		ret = Tick10(sender);
	break;
	case 3:
		ret = Tick11(sender);
	break;
	case 4:
		ret = Tick24(sender);
	break;
	default:
		Reset25(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx25 >= 5)
		{
			Reset25(sender);
			return BehaveResult.Success;
		}
		return Tick25(sender);
	// A failure at any step resets all five, including any referenced tree that had run, and lets
	// selector 52 try sequence 34 in the same tick.
	case BehaveResult.Failure:
		Reset25(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset25(Tree sender)
{
	if(!rst25)
		return;
	idx25 = 0;
	Reset8(sender);
	Reset9(sender);
	Reset10(sender);
	Reset11(sender);
	Reset24(sender);
	rst25 = false;
}

// Action ID: 46
BehaveResult Tick26(Tree sender)
{
	rst26 = true;
	SetActiveComponent(26);
	// Action 46 is the gate of sequence 34. If it fails, the whole branch fails at once and
	// selector 52 moves on to sequence 43.
	BehaveResult ret = sender.TickAgent(46, init26, sender, string.Empty, 0f);
	sender.LastTickedAction = 46;
	init26 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset26(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset26(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset26(Tree sender)
{
	if(!rst26)
		return;
	init26 = true;
	sender.ResetAgent(46, sender, string.Empty, 0f);
	rst26 = false;
}

// Action ID: 43
BehaveResult Tick27(Tree sender)
{
	rst27 = true;
	SetActiveComponent(27);
	// Action 43 is the first option of selector 31. If it succeeds, parallel 30 is never ticked.
	BehaveResult ret = sender.TickAgent(43, init27, sender, string.Empty, 0f);
	sender.LastTickedAction = 43;
	init27 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset27(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset27(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset27(Tree sender)
{
	if(!rst27)
		return;
	init27 = true;
	sender.ResetAgent(43, sender, string.Empty, 0f);
	rst27 = false;
}

// Action ID: 70, inverted
BehaveResult Tick28(Tree sender)
{
	rst28 = true;
	SetActiveComponent(28);
	// This leaf uses the same action id 70 as node 5 but keeps its own state. Its result is
	// inverted before parallel 30 sees it.
	BehaveResult ret = sender.TickAgent(70, init28, sender, string.Empty, 0f);
	sender.LastTickedAction = 70;
	init28 = ret != BehaveResult.Running;
	switch(ret)
	{
	// A Success of action 70 reaches parallel 30 as Failure, which that inverted parallel turns
	// into its own Success.
	case BehaveResult.Success:
		Reset28(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset28(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset28(Tree sender)
{
	if(!rst28)
		return;
	init28 = true;
	sender.ResetAgent(70, sender, string.Empty, 0f);
	rst28 = false;
}

// Action ID: 95, inverted
BehaveResult Tick29(Tree sender)
{
	rst29 = true;
	SetActiveComponent(29);
	// Action 95 is the second child of parallel 30. Its Success reaches the parallel as Failure.
	BehaveResult ret = sender.TickAgent(95, init29, sender, string.Empty, 0f);
	sender.LastTickedAction = 95;
	init29 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset29(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset29(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset29(Tree sender)
{
	if(!rst29)
		return;
	init29 = true;
	sender.ResetAgent(95, sender, string.Empty, 0f);
	rst29 = false;
}

// Parallel, inverted
BehaveResult Tick30(Tree sender)
{
	rst30 = true;
	SetActiveComponent(30);
	// failed collects any child Failure from this tick. Both pending children are ticked before it
	// is checked.
	bool failed = false;
	// A child already marked complete is not ticked again. A finished child's Success is therefore
	// remembered across ticks while the other child keeps running.
	if(!comp30_0)
	{
		switch(Tick28(sender))
		{
		case BehaveResult.Success:
			comp30_0 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	if(!comp30_1)
	{
		switch(Tick29(sender))
		{
		case BehaveResult.Success:
			comp30_1 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	// The outcome is inverted: any child Failure ends the parallel with Success. Because both
	// children are themselves inverted, the parallel succeeds as soon as action 70 or action 95
	// returns Success.
	if(failed)
	{
		Reset30(sender);
		return BehaveResult.Success;
	}
	// Both children complete only when actions 70 and 95 have both returned Failure, and then the
	// parallel reports Failure. For example, 70 fails on tick 1 (comp30_0 set) and 95 fails on
	// tick 2, giving Failure on tick 2.
	if(comp30_0 && comp30_1)
	{
		Reset30(sender);
		return BehaveResult.Failure;
	}
	// Any other mix, such as one child complete and the other Running, keeps the parallel Running.
	return BehaveResult.Running;
}
/// <summary>
/// Clears both completion flags before resetting the children, so the next entry ticks both
/// children again.
/// </summary>
void Reset30(Tree sender)
{
	if(!rst30)
		return;
	comp30_0 = false;
	comp30_1 = false;
	Reset28(sender);
	Reset29(sender);
	rst30 = false;
}

// Selector
BehaveResult Tick31(Tree sender)
{
	rst31 = true;
	SetActiveComponent(31);
	BehaveResult ret;
	// Selector 31 is the second step of sequence 34. It tries action 43 first, then parallel 30,
	// and fails only when both fail.
	switch(idx31)
	{
	case 0:
		ret = Tick27(sender);
	break;
	case 1:
		ret = Tick30(sender);
	break;
	default:
		Reset31(sender);
		return BehaveResult.Failure;
	}
	switch(ret)
	{
	case BehaveResult.Failure:
		if(++idx31 >= 2)
		{
			Reset31(sender);
			return BehaveResult.Failure;
		}
		return Tick31(sender);
	case BehaveResult.Success:
		Reset31(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset31(Tree sender)
{
	if(!rst31)
		return;
	idx31 = 0;
	Reset27(sender);
	Reset30(sender);
	rst31 = false;
}

// Action ID: 80
BehaveResult Tick32(Tree sender)
{
	rst32 = true;
	SetActiveComponent(32);
	// Action 80 is the third step of sequence 34, reached after selector 31 succeeded.
	BehaveResult ret = sender.TickAgent(80, init32, sender, string.Empty, 0f);
	sender.LastTickedAction = 80;
	init32 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset32(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset32(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset32(Tree sender)
{
	if(!rst32)
		return;
	init32 = true;
	sender.ResetAgent(80, sender, string.Empty, 0f);
	rst32 = false;
}

// Action ID: 30
BehaveResult Tick33(Tree sender)
{
	rst33 = true;
	SetActiveComponent(33);
	// Action 30 is the final step of sequence 34.
	BehaveResult ret = sender.TickAgent(30, init33, sender, string.Empty, 0f);
	sender.LastTickedAction = 30;
	init33 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset33(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset33(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset33(Tree sender)
{
	if(!rst33)
		return;
	init33 = true;
	sender.ResetAgent(30, sender, string.Empty, 0f);
	rst33 = false;
}

// Sequence
BehaveResult Tick34(Tree sender)
{
	rst34 = true;
	SetActiveComponent(34);
	BehaveResult ret;
	// Sequence 34 runs action 46, selector 31, action 80 and action 30. idx34 reaching 4 means the
	// branch succeeded, which makes the inverted selector 52 fail.
	switch(idx34)
	{
	case 0:
		ret = Tick26(sender);
	break;
	case 1:
		ret = Tick31(sender);
	break;
	case 2:
		ret = Tick32(sender);
	break;
	case 3:
		ret = Tick33(sender);
	break;
	default:
		Reset34(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx34 >= 4)
		{
			Reset34(sender);
			return BehaveResult.Success;
		}
		return Tick34(sender);
	case BehaveResult.Failure:
		Reset34(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset34(Tree sender)
{
	if(!rst34)
		return;
	idx34 = 0;
	Reset26(sender);
	Reset31(sender);
	Reset32(sender);
	Reset33(sender);
	rst34 = false;
}

// Action ID: 47
BehaveResult Tick35(Tree sender)
{
	rst35 = true;
	SetActiveComponent(35);
	// Action 47 is the gate of sequence 43. This branch has the same shape as sequence 34, with
	// actions 47, 63, 24 and 113 in place of 46, 43, 70 and 95, and the same closing actions 80
	// and 30.
	BehaveResult ret = sender.TickAgent(47, init35, sender, string.Empty, 0f);
	sender.LastTickedAction = 47;
	init35 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset35(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset35(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset35(Tree sender)
{
	if(!rst35)
		return;
	init35 = true;
	sender.ResetAgent(47, sender, string.Empty, 0f);
	rst35 = false;
}

// Action ID: 63
BehaveResult Tick36(Tree sender)
{
	rst36 = true;
	SetActiveComponent(36);
	// Action 63 is the first option of selector 40. If it succeeds, parallel 39 is skipped.
	BehaveResult ret = sender.TickAgent(63, init36, sender, string.Empty, 0f);
	sender.LastTickedAction = 63;
	init36 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset36(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset36(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset36(Tree sender)
{
	if(!rst36)
		return;
	init36 = true;
	sender.ResetAgent(63, sender, string.Empty, 0f);
	rst36 = false;
}

// Action ID: 24, inverted
BehaveResult Tick37(Tree sender)
{
	rst37 = true;
	SetActiveComponent(37);
	// Action 24 is inverted here. Its Success reaches parallel 39 as Failure, which ends that
	// parallel with Success.
	BehaveResult ret = sender.TickAgent(24, init37, sender, string.Empty, 0f);
	sender.LastTickedAction = 24;
	init37 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset37(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset37(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset37(Tree sender)
{
	if(!rst37)
		return;
	init37 = true;
	sender.ResetAgent(24, sender, string.Empty, 0f);
	rst37 = false;
}

// Action ID: 113, inverted
BehaveResult Tick38(Tree sender)
{
	rst38 = true;
	SetActiveComponent(38);
	// Action 113 is the second child of parallel 39, inverted the same way as action 24.
	BehaveResult ret = sender.TickAgent(113, init38, sender, string.Empty, 0f);
	sender.LastTickedAction = 113;
	init38 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset38(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset38(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset38(Tree sender)
{
	if(!rst38)
		return;
	init38 = true;
	sender.ResetAgent(113, sender, string.Empty, 0f);
	rst38 = false;
}

// Parallel, inverted
BehaveResult Tick39(Tree sender)
{
	rst39 = true;
	SetActiveComponent(39);
	// Parallel 39 follows the same rules as parallel 30. It succeeds once action 24 or action 113
	// returns Success and fails only after both have returned Failure.
	bool failed = false;
	if(!comp39_0)
	{
		switch(Tick37(sender))
		{
		case BehaveResult.Success:
			comp39_0 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	if(!comp39_1)
	{
		switch(Tick38(sender))
		{
		case BehaveResult.Success:
			comp39_1 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	if(failed)
	{
		Reset39(sender);
		return BehaveResult.Success;
	}
	if(comp39_0 && comp39_1)
	{
		Reset39(sender);
		return BehaveResult.Failure;
	}
	// One child complete and the other Running, or both Running, keeps parallel 39 Running.
	return BehaveResult.Running;
}
void Reset39(Tree sender)
{
	if(!rst39)
		return;
	comp39_0 = false;
	comp39_1 = false;
	Reset37(sender);
	Reset38(sender);
	rst39 = false;
}

// Selector
BehaveResult Tick40(Tree sender)
{
	rst40 = true;
	SetActiveComponent(40);
	BehaveResult ret;
	// Selector 40 tries action 63 first, then parallel 39.
	switch(idx40)
	{
	case 0:
		ret = Tick36(sender);
	break;
	case 1:
		ret = Tick39(sender);
	break;
	default:
		Reset40(sender);
		return BehaveResult.Failure;
	}
	switch(ret)
	{
	case BehaveResult.Failure:
		if(++idx40 >= 2)
		{
			Reset40(sender);
			return BehaveResult.Failure;
		}
		return Tick40(sender);
	case BehaveResult.Success:
		Reset40(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset40(Tree sender)
{
	if(!rst40)
		return;
	idx40 = 0;
	Reset36(sender);
	Reset39(sender);
	rst40 = false;
}

// Action ID: 80
BehaveResult Tick41(Tree sender)
{
	rst41 = true;
	SetActiveComponent(41);
	// This is the same action 80 as node 32, with separate init and rst state.
	BehaveResult ret = sender.TickAgent(80, init41, sender, string.Empty, 0f);
	sender.LastTickedAction = 80;
	init41 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset41(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset41(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset41(Tree sender)
{
	if(!rst41)
		return;
	init41 = true;
	sender.ResetAgent(80, sender, string.Empty, 0f);
	rst41 = false;
}

// Action ID: 30
BehaveResult Tick42(Tree sender)
{
	rst42 = true;
	SetActiveComponent(42);
	// Action 30 is the final step of sequence 43.
	BehaveResult ret = sender.TickAgent(30, init42, sender, string.Empty, 0f);
	sender.LastTickedAction = 30;
	init42 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset42(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset42(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset42(Tree sender)
{
	if(!rst42)
		return;
	init42 = true;
	sender.ResetAgent(30, sender, string.Empty, 0f);
	rst42 = false;
}

// Sequence
BehaveResult Tick43(Tree sender)
{
	rst43 = true;
	SetActiveComponent(43);
	BehaveResult ret;
	// Sequence 43 has four steps: action 47, selector 40, action 80 and action 30.
	switch(idx43)
	{
	case 0:
		ret = Tick35(sender);
	break;
	case 1:
		ret = Tick40(sender);
	break;
	case 2:
		ret = Tick41(sender);
	break;
	case 3:
		ret = Tick42(sender);
	break;
	default:
		Reset43(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx43 >= 4)
		{
			Reset43(sender);
			return BehaveResult.Success;
		}
		return Tick43(sender);
	case BehaveResult.Failure:
		Reset43(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset43(Tree sender)
{
	if(!rst43)
		return;
	idx43 = 0;
	Reset35(sender);
	Reset40(sender);
	Reset41(sender);
	Reset42(sender);
	rst43 = false;
}

// Action ID: 48
BehaveResult Tick44(Tree sender)
{
	rst44 = true;
	SetActiveComponent(44);
	// Action 48 is the gate of sequence 47. Action 119 runs only after it succeeds.
	BehaveResult ret = sender.TickAgent(48, init44, sender, string.Empty, 0f);
	sender.LastTickedAction = 48;
	init44 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset44(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset44(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset44(Tree sender)
{
	if(!rst44)
		return;
	init44 = true;
	sender.ResetAgent(48, sender, string.Empty, 0f);
	rst44 = false;
}

// Action ID: 119
BehaveResult Tick45(Tree sender)
{
	rst45 = true;
	SetActiveComponent(45);
	// Action 119 is the second step of sequence 47.
	BehaveResult ret = sender.TickAgent(119, init45, sender, string.Empty, 0f);
	sender.LastTickedAction = 119;
	init45 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset45(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset45(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset45(Tree sender)
{
	if(!rst45)
		return;
	init45 = true;
	sender.ResetAgent(119, sender, string.Empty, 0f);
	rst45 = false;
}

// Action ID: 30
BehaveResult Tick46(Tree sender)
{
	rst46 = true;
	SetActiveComponent(46);
	// Action 30 is the final step of sequence 47.
	BehaveResult ret = sender.TickAgent(30, init46, sender, string.Empty, 0f);
	sender.LastTickedAction = 30;
	init46 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset46(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset46(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset46(Tree sender)
{
	if(!rst46)
		return;
	init46 = true;
	sender.ResetAgent(30, sender, string.Empty, 0f);
	rst46 = false;
}

// Sequence
BehaveResult Tick47(Tree sender)
{
	rst47 = true;
	SetActiveComponent(47);
	BehaveResult ret;
	// Sequence 47 has three steps in order: action 48, action 119, action 30.
	switch(idx47)
	{
	case 0:
		ret = Tick44(sender);
	break;
	case 1:
		ret = Tick45(sender);
	break;
	case 2:
		ret = Tick46(sender);
	break;
	default:
		Reset47(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx47 >= 3)
		{
			Reset47(sender);
			return BehaveResult.Success;
		}
		return Tick47(sender);
	case BehaveResult.Failure:
		Reset47(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset47(Tree sender)
{
	if(!rst47)
		return;
	idx47 = 0;
	Reset44(sender);
	Reset45(sender);
	Reset46(sender);
	rst47 = false;
}

// Action ID: 76
BehaveResult Tick48(Tree sender)
{
	rst48 = true;
	SetActiveComponent(48);
	// Action 76 is one of the two leaves given a string parameter, here the literal Stand.
	// ResetAgent is sent with the same string.
	BehaveResult ret = sender.TickAgent(76, init48, sender, "Stand", 0f);
	sender.LastTickedAction = 76;
	init48 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset48(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset48(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset48(Tree sender)
{
	if(!rst48)
		return;
	init48 = true;
	sender.ResetAgent(76, sender, "Stand", 0f);
	rst48 = false;
}

// Action ID: 77
BehaveResult Tick49(Tree sender)
{
	rst49 = true;
	SetActiveComponent(49);
	// Action 77 receives the literal RestingNow as its string parameter, both on tick and on
	// reset.
	BehaveResult ret = sender.TickAgent(77, init49, sender, "RestingNow", 0f);
	sender.LastTickedAction = 77;
	init49 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset49(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset49(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset49(Tree sender)
{
	if(!rst49)
		return;
	init49 = true;
	sender.ResetAgent(77, sender, "RestingNow", 0f);
	rst49 = false;
}

// Action ID: 18
BehaveResult Tick50(Tree sender)
{
	rst50 = true;
	SetActiveComponent(50);
	// Action 18 is the last step of sequence 51, reached after actions 76 and 77 succeeded.
	BehaveResult ret = sender.TickAgent(18, init50, sender, string.Empty, 0f);
	sender.LastTickedAction = 18;
	init50 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset50(sender);
		return BehaveResult.Success;
	case BehaveResult.Failure:
		Reset50(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset50(Tree sender)
{
	if(!rst50)
		return;
	init50 = true;
	sender.ResetAgent(18, sender, string.Empty, 0f);
	rst50 = false;
}

// Sequence
BehaveResult Tick51(Tree sender)
{
	rst51 = true;
	SetActiveComponent(51);
	BehaveResult ret;
	// Sequence 51 is the last branch of selector 52 and runs actions 76, 77 and 18 in order.
	switch(idx51)
	{
	case 0:
		ret = Tick48(sender);
	break;
	case 1:
		ret = Tick49(sender);
	break;
	case 2:
		ret = Tick50(sender);
	break;
	default:
		Reset51(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx51 >= 3)
		{
			Reset51(sender);
			return BehaveResult.Success;
		}
		return Tick51(sender);
	case BehaveResult.Failure:
		Reset51(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset51(Tree sender)
{
	if(!rst51)
		return;
	idx51 = 0;
	Reset48(sender);
	Reset49(sender);
	Reset50(sender);
	rst51 = false;
}

// Selector, inverted
BehaveResult Tick52(Tree sender)
{
	rst52 = true;
	SetActiveComponent(52);
	BehaveResult ret;
	// Selector 52 tries sequences 7, 25, 34, 43, 47 and 51 in order, moving on whenever one fails.
	switch(idx52)
	{
	case 0:
		ret = Tick7(sender);
	break;
	case 1:
		ret = Tick25(sender);
	break;
	case 2:
		ret = Tick34(sender);
	break;
	case 3:
		ret = Tick43(sender);
	break;
	case 4:
		ret = Tick47(sender);
	break;
	case 5:
		ret = Tick51(sender);
	break;
	// An index past the last branch resets the selector and reports Success, matching the inverted
	// outcome when every branch has failed.
	default:
		Reset52(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	// All six branches failing yields Success for parallel 55. For example, sequence 7 fails at
	// action 45, the next five branches fail in turn, idx52 reaches 6, and the node returns
	// Success.
	case BehaveResult.Failure:
		if(++idx52 >= 6)
		{
			Reset52(sender);
			return BehaveResult.Success;
		}
		return Tick52(sender);
	// The result is inverted: the first branch that succeeds makes this node return Failure. That
	// fails parallel 55 and, through sequence 56, the root selector.
	case BehaveResult.Success:
		Reset52(sender);
		return BehaveResult.Failure;
	// A Running branch keeps idx52 unchanged, so later ticks resume that branch without retrying
	// the earlier ones.
	default:
		return BehaveResult.Running;
	}
}
/// <summary>
/// Resets all six branches. Only the branches entered since the last reset, with any actions still
/// running inside them, receive ResetAgent calls.
/// </summary>
void Reset52(Tree sender)
{
	if(!rst52)
		return;
	idx52 = 0;
	Reset7(sender);
	Reset25(sender);
	Reset34(sender);
	Reset43(sender);
	Reset47(sender);
	Reset51(sender);
	rst52 = false;
}

// Action ID: 103, inverted
BehaveResult Tick53(Tree sender)
{
	rst53 = true;
	SetActiveComponent(53);
	// Node 53 is a child of parallel 55 and is ticked on every tick until it completes. A Success
	// of action 103 becomes Failure and interrupts the parallel, including a branch of selector 52
	// that is still running.
	BehaveResult ret = sender.TickAgent(103, init53, sender, string.Empty, 0f);
	sender.LastTickedAction = 103;
	init53 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset53(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset53(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset53(Tree sender)
{
	if(!rst53)
		return;
	init53 = true;
	sender.ResetAgent(103, sender, string.Empty, 0f);
	rst53 = false;
}

// Action ID: 108, inverted
BehaveResult Tick54(Tree sender)
{
	rst54 = true;
	SetActiveComponent(54);
	// Node 54 is the third child of parallel 55, inverted like node 53. A Success of action 108
	// fails the parallel.
	BehaveResult ret = sender.TickAgent(108, init54, sender, string.Empty, 0f);
	sender.LastTickedAction = 108;
	init54 = ret != BehaveResult.Running;
	switch(ret)
	{
	case BehaveResult.Success:
		Reset54(sender);
		return BehaveResult.Failure;
	case BehaveResult.Failure:
		Reset54(sender);
		return BehaveResult.Success;
	default:
		return BehaveResult.Running;
	}
}
void Reset54(Tree sender)
{
	if(!rst54)
		return;
	init54 = true;
	sender.ResetAgent(108, sender, string.Empty, 0f);
	rst54 = false;
}

// Parallel
BehaveResult Tick55(Tree sender)
{
	rst55 = true;
	SetActiveComponent(55);
	// failed gathers child failures from this tick. All pending children are ticked first, so
	// actions 103 and 108 are still ticked in a tick where selector 52 failed.
	bool failed = false;
	if(!comp55_0)
	{
		switch(Tick52(sender))
		{
		case BehaveResult.Success:
			comp55_0 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	if(!comp55_1)
	{
		switch(Tick53(sender))
		{
		case BehaveResult.Success:
			comp55_1 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	if(!comp55_2)
	{
		switch(Tick54(sender))
		{
		case BehaveResult.Success:
			comp55_2 = true;
		break;
		case BehaveResult.Failure:
			failed = true;
		break;
		}
	}
	// Any failure resets all three children, which sends ResetAgent to whichever actions inside
	// selector 52 had been started but not finished.
	if(failed)
	{
		Reset55(sender);
		return BehaveResult.Failure;
	}
	// Success needs all three children complete: selector 52 with every branch failed, and actions
	// 103 and 108 each having returned Failure.
	if(comp55_0 && comp55_1 && comp55_2)
	{
		Reset55(sender);
		return BehaveResult.Success;
	}
	// Any child still Running, with nothing failed, keeps the parallel Running. Completed children
	// are not re-ticked on the next call.
	return BehaveResult.Running;
}
/// <summary>
/// Clears the three completion flags and then resets each child, so the next entry starts all three
/// afresh.
/// </summary>
void Reset55(Tree sender)
{
	if(!rst55)
		return;
	comp55_0 = false;
	comp55_1 = false;
	comp55_2 = false;
	Reset52(sender);
	Reset53(sender);
	Reset54(sender);
	rst55 = false;
}

// Sequence
BehaveResult Tick56(Tree sender)
{
	rst56 = true;
	SetActiveComponent(56);
	BehaveResult ret;
	// Selector 3 must succeed before parallel 55 is ticked. idx56 keeps the sequence on parallel
	// 55 across ticks while it runs.
	switch(idx56)
	{
	case 0:
		ret = Tick3(sender);
	break;
	case 1:
		ret = Tick55(sender);
	break;
	default:
		Reset56(sender);
		return BehaveResult.Success;
	}
	switch(ret)
	{
	case BehaveResult.Success:
		if(++idx56 >= 2)
		{
			Reset56(sender);
			return BehaveResult.Success;
		}
		return Tick56(sender);
	// A failure resets both children, so selector 3 and its actions 54 and 19 run again on the
	// next attempt.
	case BehaveResult.Failure:
		Reset56(sender);
		return BehaveResult.Failure;
	default:
		return BehaveResult.Running;
	}
}
void Reset56(Tree sender)
{
	if(!rst56)
		return;
	idx56 = 0;
	Reset3(sender);
	Reset55(sender);
	rst56 = false;
}

// Root selector
BehaveResult Tick57(Tree sender)
{
	rst57 = true;
	SetActiveComponent(57);
	BehaveResult ret;
	// The root tries inverted action 109 first, then sequence 56.
	switch(idx57)
	{
	case 0:
		ret = Tick0(sender);
	break;
	case 1:
		ret = Tick56(sender);
	break;
	default:
		Reset57(sender);
		return BehaveResult.Failure;
	}
	switch(ret)
	{
	// If node 0 fails (action 109 succeeded), the recursion ticks sequence 56 in the same call. If
	// that also fails, the root resets and reports Failure.
	case BehaveResult.Failure:
		if(++idx57 >= 2)
		{
			Reset57(sender);
			return BehaveResult.Failure;
		}
		return Tick57(sender);
	// A Success from either child resets the whole tree through Reset57, so the next Tick starts
	// again at node 0.
	case BehaveResult.Success:
		Reset57(sender);
		return BehaveResult.Success;
	// Running is returned to Tick unchanged and idx57 stays where it is, so the next Tick resumes
	// the running child instead of re-asking action 109.
	default:
		return BehaveResult.Running;
	}
}
/// <summary>
/// Top of the reset cascade called by Reset. It resets both children, which in turn reset their own
/// children whose rst flags are set.
/// </summary>
void Reset57(Tree sender)
{
	if(!rst57)
		return;
	idx57 = 0;
	Reset0(sender);
	Reset56(sender);
	rst57 = false;
}

}
