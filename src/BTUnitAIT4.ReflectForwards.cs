/*
 * Passes each action and decorator ID of this tree, together with a name, to the inherited
 * three-argument ReflectForwards overload for the given target. The list covers the same 50 IDs as
 * the switches in TickAgent, ResetAgent and the three Set*Forward methods. An ID that is missing
 * from TickAgent's switch is logged as an error there and fails its leaf.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override void ReflectForwards( object target )
    {
        // A null target is ignored, and every forward slot stays as it was.
        if ( target != null )
        {
            // Each name is the action's name with the suffix Action; decorator 129 uses the suffix
            // Decorator instead.
            ReflectForwards( target, 18, "AlwaysRunningAction" );
            ReflectForwards( target, 20, "BooleanFalseAction" );
            ReflectForwards( target, 21, "BooleanTrueAction" );
            ReflectForwards( target, 22, "BuyItemRelatedToHeroTypeAction" );
            ReflectForwards( target, 24, "ChaseTargetAction" );
            ReflectForwards( target, 27, "CheckEnemyOnSight_AllAction" );
            ReflectForwards( target, 32, "ClearRetreatPointAction" );
            ReflectForwards( target, 33, "DidGoneTooFarAction" );
            ReflectForwards( target, 34, "DoHeroNeedToBuyItemAction" );
            ReflectForwards( target, 35, "EndLoopAction" );
            ReflectForwards( target, 36, "EscapeTowerRangeAction" );
            ReflectForwards( target, 39, "IncrementAttackCounterAction" );
            ReflectForwards( target, 40, "IncrementPathIndexAction" );
            ReflectForwards( target, 41, "InDangerByTowerAction" );
            ReflectForwards( target, 42, "InitializeAttackCounterAction" );
            ReflectForwards( target, 49, "IsCurrentUnitCloseToBaseAction" );
            ReflectForwards( target, 52, "IsHPBelow40Action" );
            ReflectForwards( target, 55, "IsOnFinalPathAction" );
            ReflectForwards( target, 57, "IsSelfAttackAvailableAction" );
            ReflectForwards( target, 59, "IsTargetAliveAction" );
            ReflectForwards( target, 61, "IsTargetOnAttackRangeAction" );
            ReflectForwards( target, 62, "IsTargetOnSightRangeAction" );
            ReflectForwards( target, 69, "MoveToBaseAction" );
            ReflectForwards( target, 70, "MoveToDestinationAction" );
            ReflectForwards( target, 71, "New_actionAction" );
            ReflectForwards( target, 72, "NormalAttackAction" );
            ReflectForwards( target, 74, "PathIndexToZeroAction" );
            ReflectForwards( target, 75, "PickSkillPatternAction" );
            ReflectForwards( target, 76, "PlayAnimAction" );
            ReflectForwards( target, 79, "RecordCurrentPositionAction" );
            ReflectForwards( target, 82, "SetBaseAsDestinationAction" );
            ReflectForwards( target, 91, "SetNextPathAction" );
            ReflectForwards( target, 92, "SetNextPathToFastestPathAction" );
            ReflectForwards( target, 93, "SetRetreatPositionAction" );
            ReflectForwards( target, 96, "SetTrueWhenAttackByTowerAction" );
            ReflectForwards( target, 97, "SetTrueWhenEnemyOnSight_HeroLastAction" );
            ReflectForwards( target, 100, "SetTrueWhenGoneTooFarAction" );
            ReflectForwards( target, 101, "SetTrueWhenHPBelow40Action" );
            ReflectForwards( target, 104, "SetTrueWhenOnFinalPathAction" );
            ReflectForwards( target, 105, "SetTrueWhenSelfAttackAvailableAction" );
            ReflectForwards( target, 106, "SetTrueWhenSelfAttackNotAvailableAction" );
            ReflectForwards( target, 110, "SetTrueWhenTargetIsDeadAction" );
            ReflectForwards( target, 111, "SetTrueWhenTargetOnAttackRangeAction" );
            ReflectForwards( target, 112, "SetTrueWhenTargetOutOfSightRangeAction" );
            ReflectForwards( target, 114, "StartLoopAction" );
            ReflectForwards( target, 117, "TryTownPortalAction" );
            ReflectForwards( target, 118, "UseSkillIfItsPossibleAction" );
            ReflectForwards( target, 120, "WaitForHPToBeFullAction" );
            ReflectForwards( target, 123, "YsEternalAction" );
            // 129 is the only decorator ID, and its forwards live in the DIF, DTF and DRF slots.
            ReflectForwards( target, 129, "WhileLoopDecorator" );
        }
    }
    #endregion

}
