/*
 * Dispatches a leaf node's tick to the forwards registered for its ID. On a call with init set,
 * the init forward runs first if present; its Failure is returned at once, while any other result
 * lets the call continue. The tick forward then supplies the result, or the agent's own Tick does
 * when no tick forward is set. An ID with no case logs an error and fails.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override BehaveResult TickAgent( int id, bool init, Tree sender, string stringParameter, float floatParameter )
    {
        // Starting value. With init set and no init forward, it is not replaced until the tick
        // step.
        BehaveResult result = BehaveResult.Success;
        ActiveID = id;
        // TickInit keeps this call's init flag after the call returns; only ActiveID and the two
        // parameters are cleared at the end.
        TickInit = init;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch ( id )
        {
            case 91: // start: [91] Action: SetNextPath
            {
                // The init step is taken only when the leaf's init flag says a new run begins.
                // Every case below follows the same pattern.
                if ( init )
                {
                    if ( AIFSetNextPath != null )
                    {
                        result = AIFSetNextPath( sender );
                    }
                    // An init Failure skips the tick step, so the leaf gets Failure on the very
                    // call that started the run.
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                // A Success or Running from the init forward is not returned; the tick forward's
                // result replaces it.
                if ( ATFSetNextPath != null )
                {
                    result = ATFSetNextPath( sender );
                    break;
                }
                // With no tick forward set, the agent's Tick decides the result. ActiveID and
                // TickInit hold this call's values while it runs.
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 92: // start: [92] Action: SetNextPathToFastestPath
            {
                if ( init )
                {
                    if ( AIFSetNextPathToFastestPath != null )
                    {
                        result = AIFSetNextPathToFastestPath( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetNextPathToFastestPath != null )
                {
                    result = ATFSetNextPathToFastestPath( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 7 after leaf 6 succeeds in sequence 10; the result goes up unchanged.
            case 93: // start: [93] Action: SetRetreatPosition
            {
                if ( init )
                {
                    if ( AIFSetRetreatPosition != null )
                    {
                        result = AIFSetRetreatPosition( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetRetreatPosition != null )
                {
                    result = ATFSetRetreatPosition( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaves 36 and 43, so Failure here completes those children and
            // Success fails parallel 37 or 44.
            case 96: // start: [96] Action: SetTrueWhenAttackByTower
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenAttackByTower != null )
                    {
                        result = AIFSetTrueWhenAttackByTower( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenAttackByTower != null )
                {
                    result = ATFSetTrueWhenAttackByTower( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaves 41 and 49. Each leaf passes its own init flag, so the init
            // step runs separately for each leaf.
            case 97: // start: [97] Action: SetTrueWhenEnemyOnSight_HeroLast
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenEnemyOnSight_HeroLast != null )
                    {
                        result = AIFSetTrueWhenEnemyOnSight_HeroLast( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenEnemyOnSight_HeroLast != null )
                {
                    result = ATFSetTrueWhenEnemyOnSight_HeroLast( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaf 34 inside parallel 37.
            case 100: // start: [100] Action: SetTrueWhenGoneTooFar
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenGoneTooFar != null )
                    {
                        result = AIFSetTrueWhenGoneTooFar( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenGoneTooFar != null )
                {
                    result = ATFSetTrueWhenGoneTooFar( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaves 33 (parallel 37) and 42 (parallel 44). Example: if the
            // init forward returns Failure, the tick forward is skipped and the leaf turns the
            // Failure into Success.
            case 101: // start: [101] Action: SetTrueWhenHPBelow40
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenHPBelow40 != null )
                    {
                        result = AIFSetTrueWhenHPBelow40( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenHPBelow40 != null )
                {
                    result = ATFSetTrueWhenHPBelow40( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaf 50 in parallel 51.
            case 104: // start: [104] Action: SetTrueWhenOnFinalPath
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenOnFinalPath != null )
                    {
                        result = AIFSetTrueWhenOnFinalPath( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenOnFinalPath != null )
                {
                    result = ATFSetTrueWhenOnFinalPath( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaf 27 in parallel 28.
            case 105: // start: [105] Action: SetTrueWhenSelfAttackAvailable
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenSelfAttackAvailable != null )
                    {
                        result = AIFSetTrueWhenSelfAttackAvailable( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenSelfAttackAvailable != null )
                {
                    result = ATFSetTrueWhenSelfAttackAvailable( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaf 35 in parallel 37.
            case 106: // start: [106] Action: SetTrueWhenSelfAttackNotAvailable
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenSelfAttackNotAvailable != null )
                    {
                        result = AIFSetTrueWhenSelfAttackNotAvailable( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenSelfAttackNotAvailable != null )
                {
                    result = ATFSetTrueWhenSelfAttackNotAvailable( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 110: // start: [110] Action: SetTrueWhenTargetIsDead
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenTargetIsDead != null )
                    {
                        result = AIFSetTrueWhenTargetIsDead( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenTargetIsDead != null )
                {
                    result = ATFSetTrueWhenTargetIsDead( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 111: // start: [111] Action: SetTrueWhenTargetOnAttackRange
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenTargetOnAttackRange != null )
                    {
                        result = AIFSetTrueWhenTargetOnAttackRange( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenTargetOnAttackRange != null )
                {
                    result = ATFSetTrueWhenTargetOnAttackRange( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 112: // start: [112] Action: SetTrueWhenTargetOutOfSightRange
            {
                if ( init )
                {
                    if ( AIFSetTrueWhenTargetOutOfSightRange != null )
                    {
                        result = AIFSetTrueWhenTargetOutOfSightRange( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetTrueWhenTargetOutOfSightRange != null )
                {
                    result = ATFSetTrueWhenTargetOutOfSightRange( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 114: // start: [114] Action: StartLoop
            {
                if ( init )
                {
                    if ( AIFStartLoop != null )
                    {
                        result = AIFStartLoop( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFStartLoop != null )
                {
                    result = ATFStartLoop( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 18, which is reached only after leaf 17 (ID 69) has failed in
            // selector 19.
            case 117: // start: [117] Action: TryTownPortal
            {
                if ( init )
                {
                    if ( AIFTryTownPortal != null )
                    {
                        result = AIFTryTownPortal( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFTryTownPortal != null )
                {
                    result = ATFTryTownPortal( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 118: // start: [118] Action: UseSkillIfItsPossible
            {
                if ( init )
                {
                    if ( AIFUseSkillIfItsPossible != null )
                    {
                        result = AIFUseSkillIfItsPossible( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFUseSkillIfItsPossible != null )
                {
                    result = ATFUseSkillIfItsPossible( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 20. While it returns Running, sequence 22 keeps resuming at this
            // leaf.
            case 120: // start: [120] Action: WaitForHPToBeFull
            {
                if ( init )
                {
                    if ( AIFWaitForHPToBeFull != null )
                    {
                        result = AIFWaitForHPToBeFull( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFWaitForHPToBeFull != null )
                {
                    result = ATFWaitForHPToBeFull( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 123: // start: [123] Action: YsEternal
            {
                if ( init )
                {
                    if ( AIFYsEternal != null )
                    {
                        result = AIFYsEternal( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFYsEternal != null )
                {
                    result = ATFYsEternal( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Decorator 129 follows the same init-then-tick pattern as the actions, using the DIF
            // and DTF slots.
            case 129: // start: [129] Decorator: WhileLoop
            {
                if ( init )
                {
                    if ( DIFWhileLoop != null )
                    {
                        result = DIFWhileLoop( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( DTFWhileLoop != null )
                {
                    result = DTFWhileLoop( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaves 25 and 47, each the second child of an inverted sequence. Running
            // here keeps that sequence running, and Success makes it fail.
            case 18: // start: [18] Action: AlwaysRunning
            {
                if ( init )
                {
                    if ( AIFAlwaysRunning != null )
                    {
                        result = AIFAlwaysRunning( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFAlwaysRunning != null )
                {
                    result = ATFAlwaysRunning( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 4, the last step of sequence 5; Success here makes the root succeed.
            case 20: // start: [20] Action: BooleanFalse
            {
                if ( init )
                {
                    if ( AIFBooleanFalse != null )
                    {
                        result = AIFBooleanFalse( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFBooleanFalse != null )
                {
                    result = ATFBooleanFalse( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 21: // start: [21] Action: BooleanTrue
            {
                if ( init )
                {
                    if ( AIFBooleanTrue != null )
                    {
                        result = AIFBooleanTrue( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFBooleanTrue != null )
                {
                    result = ATFBooleanTrue( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 2 after leaf 1 (ID 34) succeeds in sequence 3.
            case 22: // start: [22] Action: BuyItemRelatedToHeroType
            {
                if ( init )
                {
                    if ( AIFBuyItemRelatedToHeroType != null )
                    {
                        result = AIFBuyItemRelatedToHeroType( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFBuyItemRelatedToHeroType != null )
                {
                    result = ATFBuyItemRelatedToHeroType( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 24: // start: [24] Action: ChaseTarget
            {
                if ( init )
                {
                    if ( AIFChaseTarget != null )
                    {
                        result = AIFChaseTarget( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFChaseTarget != null )
                {
                    result = ATFChaseTarget( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 30 at the start of sequence 38.
            case 27: // start: [27] Action: CheckEnemyOnSight_All
            {
                if ( init )
                {
                    if ( AIFCheckEnemyOnSight_All != null )
                    {
                        result = AIFCheckEnemyOnSight_All( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFCheckEnemyOnSight_All != null )
                {
                    result = ATFCheckEnemyOnSight_All( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 9, the last step of sequence 10.
            case 32: // start: [32] Action: ClearRetreatPoint
            {
                if ( init )
                {
                    if ( AIFClearRetreatPoint != null )
                    {
                        result = AIFClearRetreatPoint( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFClearRetreatPoint != null )
                {
                    result = ATFClearRetreatPoint( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 6 at the start of sequence 10. Failure here makes the root try
            // sequence 14.
            case 33: // start: [33] Action: DidGoneTooFar
            {
                if ( init )
                {
                    if ( AIFDidGoneTooFar != null )
                    {
                        result = AIFDidGoneTooFar( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFDidGoneTooFar != null )
                {
                    result = ATFDidGoneTooFar( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 1 at the start of sequence 3.
            case 34: // start: [34] Action: DoHeroNeedToBuyItem
            {
                if ( init )
                {
                    if ( AIFDoHeroNeedToBuyItem != null )
                    {
                        result = AIFDoHeroNeedToBuyItem( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFDoHeroNeedToBuyItem != null )
                {
                    result = ATFDoHeroNeedToBuyItem( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 35: // start: [35] Action: EndLoop
            {
                if ( init )
                {
                    if ( AIFEndLoop != null )
                    {
                        result = AIFEndLoop( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFEndLoop != null )
                {
                    result = ATFEndLoop( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 13, the last step of sequence 14.
            case 36: // start: [36] Action: EscapeTowerRange
            {
                if ( init )
                {
                    if ( AIFEscapeTowerRange != null )
                    {
                        result = AIFEscapeTowerRange( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFEscapeTowerRange != null )
                {
                    result = ATFEscapeTowerRange( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 39: // start: [39] Action: IncrementAttackCounter
            {
                if ( init )
                {
                    if ( AIFIncrementAttackCounter != null )
                    {
                        result = AIFIncrementAttackCounter( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIncrementAttackCounter != null )
                {
                    result = ATFIncrementAttackCounter( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 40: // start: [40] Action: IncrementPathIndex
            {
                if ( init )
                {
                    if ( AIFIncrementPathIndex != null )
                    {
                        result = AIFIncrementPathIndex( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIncrementPathIndex != null )
                {
                    result = ATFIncrementPathIndex( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 11 at the start of sequence 14.
            case 41: // start: [41] Action: InDangerByTower
            {
                if ( init )
                {
                    if ( AIFInDangerByTower != null )
                    {
                        result = AIFInDangerByTower( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFInDangerByTower != null )
                {
                    result = ATFInDangerByTower( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 42: // start: [42] Action: InitializeAttackCounter
            {
                if ( init )
                {
                    if ( AIFInitializeAttackCounter != null )
                    {
                        result = AIFInitializeAttackCounter( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFInitializeAttackCounter != null )
                {
                    result = ATFInitializeAttackCounter( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 0, the first action the root reaches when it starts from a reset
            // state.
            case 49: // start: [49] Action: IsCurrentUnitCloseToBase
            {
                if ( init )
                {
                    if ( AIFIsCurrentUnitCloseToBase != null )
                    {
                        result = AIFIsCurrentUnitCloseToBase( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsCurrentUnitCloseToBase != null )
                {
                    result = ATFIsCurrentUnitCloseToBase( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 15 at the start of sequence 22.
            case 52: // start: [52] Action: IsHPBelow40
            {
                if ( init )
                {
                    if ( AIFIsHPBelow40 != null )
                    {
                        result = AIFIsHPBelow40( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsHPBelow40 != null )
                {
                    result = ATFIsHPBelow40( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaf 39. Failure here lets sequence 45 go on to parallel 44.
            case 55: // start: [55] Action: IsOnFinalPath
            {
                if ( init )
                {
                    if ( AIFIsOnFinalPath != null )
                    {
                        result = AIFIsOnFinalPath( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsOnFinalPath != null )
                {
                    result = ATFIsOnFinalPath( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by inverted leaf 23. Failure here lets sequence 29 go on to parallel 28.
            case 57: // start: [57] Action: IsSelfAttackAvailable
            {
                if ( init )
                {
                    if ( AIFIsSelfAttackAvailable != null )
                    {
                        result = AIFIsSelfAttackAvailable( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsSelfAttackAvailable != null )
                {
                    result = ATFIsSelfAttackAvailable( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 59: // start: [59] Action: IsTargetAlive
            {
                if ( init )
                {
                    if ( AIFIsTargetAlive != null )
                    {
                        result = AIFIsTargetAlive( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsTargetAlive != null )
                {
                    result = ATFIsTargetAlive( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 61: // start: [61] Action: IsTargetOnAttackRange
            {
                if ( init )
                {
                    if ( AIFIsTargetOnAttackRange != null )
                    {
                        result = AIFIsTargetOnAttackRange( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsTargetOnAttackRange != null )
                {
                    result = ATFIsTargetOnAttackRange( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 62: // start: [62] Action: IsTargetOnSightRange
            {
                if ( init )
                {
                    if ( AIFIsTargetOnSightRange != null )
                    {
                        result = AIFIsTargetOnSightRange( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFIsTargetOnSightRange != null )
                {
                    result = ATFIsTargetOnSightRange( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 17, the first choice of selector 19.
            case 69: // start: [69] Action: MoveToBase
            {
                if ( init )
                {
                    if ( AIFMoveToBase != null )
                    {
                        result = AIFMoveToBase( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFMoveToBase != null )
                {
                    result = ATFMoveToBase( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 8 in sequence 10.
            case 70: // start: [70] Action: MoveToDestination
            {
                if ( init )
                {
                    if ( AIFMoveToDestination != null )
                    {
                        result = AIFMoveToDestination( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFMoveToDestination != null )
                {
                    result = ATFMoveToDestination( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 71: // start: [71] Action: New_action
            {
                if ( init )
                {
                    if ( AIFNew_action != null )
                    {
                        result = AIFNew_action( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFNew_action != null )
                {
                    result = ATFNew_action( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 72: // start: [72] Action: NormalAttack
            {
                if ( init )
                {
                    if ( AIFNormalAttack != null )
                    {
                        result = AIFNormalAttack( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFNormalAttack != null )
                {
                    result = ATFNormalAttack( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 21, the last step of sequence 22.
            case 74: // start: [74] Action: PathIndexToZero
            {
                if ( init )
                {
                    if ( AIFPathIndexToZero != null )
                    {
                        result = AIFPathIndexToZero( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFPathIndexToZero != null )
                {
                    result = ATFPathIndexToZero( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            case 75: // start: [75] Action: PickSkillPattern
            {
                if ( init )
                {
                    if ( AIFPickSkillPattern != null )
                    {
                        result = AIFPickSkillPattern( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFPickSkillPattern != null )
                {
                    result = ATFPickSkillPattern( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaves 24 and 46 with "Stand" as the string parameter, which
            // ActiveStringParameter holds during the call. Example: leaf 24's first call passes
            // init = true, so AIFPlayAnim runs if it is set, followed by ATFPlayAnim or the
            // agent's Tick.
            case 76: // start: [76] Action: PlayAnim
            {
                if ( init )
                {
                    if ( AIFPlayAnim != null )
                    {
                        result = AIFPlayAnim( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFPlayAnim != null )
                {
                    result = ATFPlayAnim( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 31 after leaf 30 (ID 27) succeeds in sequence 38.
            case 79: // start: [79] Action: RecordCurrentPosition
            {
                if ( init )
                {
                    if ( AIFRecordCurrentPosition != null )
                    {
                        result = AIFRecordCurrentPosition( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFRecordCurrentPosition != null )
                {
                    result = ATFRecordCurrentPosition( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // Ticked by leaf 12 in sequence 14 and by leaf 16 in sequence 22, each with its own
            // init flag.
            case 82: // start: [82] Action: SetBaseAsDestination
            {
                if ( init )
                {
                    if ( AIFSetBaseAsDestination != null )
                    {
                        result = AIFSetBaseAsDestination( sender );
                    }
                    if ( result == BehaveResult.Failure )
                    {
                        break;
                    }
                }
                if ( ATFSetBaseAsDestination != null )
                {
                    result = ATFSetBaseAsDestination( sender );
                    break;
                }
                result = sender.ActiveAgent.Tick( sender );
                break;
            }
            // An ID without a case logs an error and fails the calling leaf; ActiveID and the
            // parameters are still cleared below.
            default:
            {
                Resources.LogError( "Tree evaluation error: Invalid ID: " + id );
                result = BehaveResult.Failure;
                break;
            }
        }
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
        return result;
    }
    #endregion

}
