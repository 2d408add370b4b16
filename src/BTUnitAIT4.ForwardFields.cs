/*
 * Holds the per-ID delegate slots that TickAgent and ResetAgent dispatch to, and names the action
 * enumeration type for this tree. Each action ID, and decorator ID 129, has three slots: an init
 * forward stored by SetInitForward, a tick forward stored by SetTickForward and a reset forward
 * stored by SetResetForward. A null tick or reset slot makes the dispatcher fall back to the
 * agent's own Tick or Reset, and a null init slot is skipped.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Fields
    /// <summary>
    /// Slots for ID 18, ticked by leaves 25 and 47.
    /// </summary>
    private TickForward AIFAlwaysRunning;
    private TickForward ATFAlwaysRunning;
    private ResetForward ARFAlwaysRunning;
    /// <summary>
    /// Slots for ID 20, ticked by leaf 4.
    /// </summary>
    private TickForward AIFBooleanFalse;
    private TickForward ATFBooleanFalse;
    private ResetForward ARFBooleanFalse;
    /// <summary>
    /// Slots for ID 21.
    /// </summary>
    private TickForward AIFBooleanTrue;
    private TickForward ATFBooleanTrue;
    private ResetForward ARFBooleanTrue;
    /// <summary>
    /// Slots for ID 22, ticked by leaf 2.
    /// </summary>
    private TickForward AIFBuyItemRelatedToHeroType;
    private TickForward ATFBuyItemRelatedToHeroType;
    private ResetForward ARFBuyItemRelatedToHeroType;
    /// <summary>
    /// Slots for ID 24.
    /// </summary>
    private TickForward AIFChaseTarget;
    private TickForward ATFChaseTarget;
    private ResetForward ARFChaseTarget;
    /// <summary>
    /// Slots for ID 27, ticked by leaf 30.
    /// </summary>
    private TickForward AIFCheckEnemyOnSight_All;
    private TickForward ATFCheckEnemyOnSight_All;
    private ResetForward ARFCheckEnemyOnSight_All;
    /// <summary>
    /// Slots for ID 32, ticked by leaf 9.
    /// </summary>
    private TickForward AIFClearRetreatPoint;
    private TickForward ATFClearRetreatPoint;
    private ResetForward ARFClearRetreatPoint;
    /// <summary>
    /// Slots for ID 33, ticked by leaf 6.
    /// </summary>
    private TickForward AIFDidGoneTooFar;
    private TickForward ATFDidGoneTooFar;
    private ResetForward ARFDidGoneTooFar;
    /// <summary>
    /// Slots for ID 34, ticked by leaf 1.
    /// </summary>
    private TickForward AIFDoHeroNeedToBuyItem;
    private TickForward ATFDoHeroNeedToBuyItem;
    private ResetForward ARFDoHeroNeedToBuyItem;
    /// <summary>
    /// Slots for ID 35.
    /// </summary>
    private TickForward AIFEndLoop;
    private TickForward ATFEndLoop;
    private ResetForward ARFEndLoop;
    /// <summary>
    /// Slots for ID 36, ticked by leaf 13.
    /// </summary>
    private TickForward AIFEscapeTowerRange;
    private TickForward ATFEscapeTowerRange;
    private ResetForward ARFEscapeTowerRange;
    /// <summary>
    /// Slots for ID 39.
    /// </summary>
    private TickForward AIFIncrementAttackCounter;
    private TickForward ATFIncrementAttackCounter;
    private ResetForward ARFIncrementAttackCounter;
    /// <summary>
    /// Slots for ID 40.
    /// </summary>
    private TickForward AIFIncrementPathIndex;
    private TickForward ATFIncrementPathIndex;
    private ResetForward ARFIncrementPathIndex;
    /// <summary>
    /// Slots for ID 41, ticked by leaf 11.
    /// </summary>
    private TickForward AIFInDangerByTower;
    private TickForward ATFInDangerByTower;
    private ResetForward ARFInDangerByTower;
    /// <summary>
    /// Slots for ID 42.
    /// </summary>
    private TickForward AIFInitializeAttackCounter;
    private TickForward ATFInitializeAttackCounter;
    private ResetForward ARFInitializeAttackCounter;
    /// <summary>
    /// Slots for ID 49, ticked by leaf 0.
    /// </summary>
    private TickForward AIFIsCurrentUnitCloseToBase;
    private TickForward ATFIsCurrentUnitCloseToBase;
    private ResetForward ARFIsCurrentUnitCloseToBase;
    /// <summary>
    /// Slots for ID 52, ticked by leaf 15.
    /// </summary>
    private TickForward AIFIsHPBelow40;
    private TickForward ATFIsHPBelow40;
    private ResetForward ARFIsHPBelow40;
    /// <summary>
    /// Slots for ID 55, ticked by inverted leaf 39.
    /// </summary>
    private TickForward AIFIsOnFinalPath;
    private TickForward ATFIsOnFinalPath;
    private ResetForward ARFIsOnFinalPath;
    /// <summary>
    /// Slots for ID 57, ticked by inverted leaf 23.
    /// </summary>
    private TickForward AIFIsSelfAttackAvailable;
    private TickForward ATFIsSelfAttackAvailable;
    private ResetForward ARFIsSelfAttackAvailable;
    /// <summary>
    /// Slots for ID 59.
    /// </summary>
    private TickForward AIFIsTargetAlive;
    private TickForward ATFIsTargetAlive;
    private ResetForward ARFIsTargetAlive;
    /// <summary>
    /// Slots for ID 61.
    /// </summary>
    private TickForward AIFIsTargetOnAttackRange;
    private TickForward ATFIsTargetOnAttackRange;
    private ResetForward ARFIsTargetOnAttackRange;
    /// <summary>
    /// Slots for ID 62.
    /// </summary>
    private TickForward AIFIsTargetOnSightRange;
    private TickForward ATFIsTargetOnSightRange;
    private ResetForward ARFIsTargetOnSightRange;
    /// <summary>
    /// Slots for ID 69, ticked by leaf 17.
    /// </summary>
    private TickForward AIFMoveToBase;
    private TickForward ATFMoveToBase;
    private ResetForward ARFMoveToBase;
    /// <summary>
    /// Slots for ID 70, ticked by leaf 8.
    /// </summary>
    private TickForward AIFMoveToDestination;
    private TickForward ATFMoveToDestination;
    private ResetForward ARFMoveToDestination;
    /// <summary>
    /// Slots for ID 71.
    /// </summary>
    private TickForward AIFNew_action;
    private TickForward ATFNew_action;
    private ResetForward ARFNew_action;
    /// <summary>
    /// Slots for ID 72.
    /// </summary>
    private TickForward AIFNormalAttack;
    private TickForward ATFNormalAttack;
    private ResetForward ARFNormalAttack;
    /// <summary>
    /// Slots for ID 74, ticked by leaf 21.
    /// </summary>
    private TickForward AIFPathIndexToZero;
    private TickForward ATFPathIndexToZero;
    private ResetForward ARFPathIndexToZero;
    /// <summary>
    /// Slots for ID 75.
    /// </summary>
    private TickForward AIFPickSkillPattern;
    private TickForward ATFPickSkillPattern;
    private ResetForward ARFPickSkillPattern;
    /// <summary>
    /// Slots for ID 76, ticked by leaves 24 and 46 with the string parameter "Stand".
    /// </summary>
    private TickForward AIFPlayAnim;
    private TickForward ATFPlayAnim;
    private ResetForward ARFPlayAnim;
    /// <summary>
    /// Slots for ID 79, ticked by leaf 31.
    /// </summary>
    private TickForward AIFRecordCurrentPosition;
    private TickForward ATFRecordCurrentPosition;
    private ResetForward ARFRecordCurrentPosition;
    /// <summary>
    /// Slots for ID 82, ticked by leaves 12 and 16.
    /// </summary>
    private TickForward AIFSetBaseAsDestination;
    private TickForward ATFSetBaseAsDestination;
    private ResetForward ARFSetBaseAsDestination;
    /// <summary>
    /// Slots for ID 91.
    /// </summary>
    private TickForward AIFSetNextPath;
    private TickForward ATFSetNextPath;
    private ResetForward ARFSetNextPath;
    /// <summary>
    /// Slots for ID 92.
    /// </summary>
    private TickForward AIFSetNextPathToFastestPath;
    private TickForward ATFSetNextPathToFastestPath;
    private ResetForward ARFSetNextPathToFastestPath;
    /// <summary>
    /// Slots for ID 93, ticked by leaf 7.
    /// </summary>
    private TickForward AIFSetRetreatPosition;
    private TickForward ATFSetRetreatPosition;
    private ResetForward ARFSetRetreatPosition;
    /// <summary>
    /// Slots for ID 96, ticked by inverted leaves 36 and 43.
    /// </summary>
    private TickForward AIFSetTrueWhenAttackByTower;
    private TickForward ATFSetTrueWhenAttackByTower;
    private ResetForward ARFSetTrueWhenAttackByTower;
    /// <summary>
    /// Slots for ID 97, ticked by inverted leaves 41 and 49.
    /// </summary>
    private TickForward AIFSetTrueWhenEnemyOnSight_HeroLast;
    private TickForward ATFSetTrueWhenEnemyOnSight_HeroLast;
    private ResetForward ARFSetTrueWhenEnemyOnSight_HeroLast;
    /// <summary>
    /// Slots for ID 100, ticked by inverted leaf 34.
    /// </summary>
    private TickForward AIFSetTrueWhenGoneTooFar;
    private TickForward ATFSetTrueWhenGoneTooFar;
    private ResetForward ARFSetTrueWhenGoneTooFar;
    /// <summary>
    /// Slots for ID 101, ticked by inverted leaves 33 and 42.
    /// </summary>
    private TickForward AIFSetTrueWhenHPBelow40;
    private TickForward ATFSetTrueWhenHPBelow40;
    private ResetForward ARFSetTrueWhenHPBelow40;
    /// <summary>
    /// Slots for ID 104, ticked by inverted leaf 50.
    /// </summary>
    private TickForward AIFSetTrueWhenOnFinalPath;
    private TickForward ATFSetTrueWhenOnFinalPath;
    private ResetForward ARFSetTrueWhenOnFinalPath;
    /// <summary>
    /// Slots for ID 105, ticked by inverted leaf 27.
    /// </summary>
    private TickForward AIFSetTrueWhenSelfAttackAvailable;
    private TickForward ATFSetTrueWhenSelfAttackAvailable;
    private ResetForward ARFSetTrueWhenSelfAttackAvailable;
    /// <summary>
    /// Slots for ID 106, ticked by inverted leaf 35.
    /// </summary>
    private TickForward AIFSetTrueWhenSelfAttackNotAvailable;
    private TickForward ATFSetTrueWhenSelfAttackNotAvailable;
    private ResetForward ARFSetTrueWhenSelfAttackNotAvailable;
    /// <summary>
    /// Slots for ID 110.
    /// </summary>
    private TickForward AIFSetTrueWhenTargetIsDead;
    private TickForward ATFSetTrueWhenTargetIsDead;
    private ResetForward ARFSetTrueWhenTargetIsDead;
    /// <summary>
    /// Slots for ID 111.
    /// </summary>
    private TickForward AIFSetTrueWhenTargetOnAttackRange;
    private TickForward ATFSetTrueWhenTargetOnAttackRange;
    private ResetForward ARFSetTrueWhenTargetOnAttackRange;
    /// <summary>
    /// Slots for ID 112.
    /// </summary>
    private TickForward AIFSetTrueWhenTargetOutOfSightRange;
    private TickForward ATFSetTrueWhenTargetOutOfSightRange;
    private ResetForward ARFSetTrueWhenTargetOutOfSightRange;
    /// <summary>
    /// Slots for ID 114.
    /// </summary>
    private TickForward AIFStartLoop;
    private TickForward ATFStartLoop;
    private ResetForward ARFStartLoop;
    /// <summary>
    /// Slots for ID 117, ticked by leaf 18.
    /// </summary>
    private TickForward AIFTryTownPortal;
    private TickForward ATFTryTownPortal;
    private ResetForward ARFTryTownPortal;
    /// <summary>
    /// Slots for ID 118.
    /// </summary>
    private TickForward AIFUseSkillIfItsPossible;
    private TickForward ATFUseSkillIfItsPossible;
    private ResetForward ARFUseSkillIfItsPossible;
    /// <summary>
    /// Slots for ID 120, ticked by leaf 20.
    /// </summary>
    private TickForward AIFWaitForHPToBeFull;
    private TickForward ATFWaitForHPToBeFull;
    private ResetForward ARFWaitForHPToBeFull;
    /// <summary>
    /// Slots for ID 123.
    /// </summary>
    private TickForward AIFYsEternal;
    private TickForward ATFYsEternal;
    private ResetForward ARFYsEternal;
    /// <summary>
    /// Slots for decorator ID 129. They are stored through the same three Set*Forward methods as
    /// the action slots.
    /// </summary>
    private TickForward DIFWhileLoop;
    private TickForward DTFWhileLoop;
    private ResetForward DRFWhileLoop;
    #endregion

    #region Instance Properties
    /// <summary>
    /// Overrides the base property with the type of BLUnitAI.ActionType.
    /// </summary>
    public override System.Type LibraryActions
    {
        get
        {
            return typeof( BLUnitAI.ActionType );
        }
    }
    #endregion

}
