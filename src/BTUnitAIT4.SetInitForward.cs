/*
 * Stores a delegate in the init-forward slot for an action or decorator ID; TickAgent calls that
 * slot only on calls whose init flag is true, which is the first call of each run. Returns true
 * for the 50 IDs in the switch, and false for any other ID, leaving every slot as it was. Each
 * call replaces the slot's earlier delegate. Passing null clears the slot, after which TickAgent's
 * init step does nothing for that ID.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override bool SetInitForward( int id, TickForward forward )
    {
        switch ( id )
        {
            case 91:
            {
                AIFSetNextPath = forward; break;
            }
            case 92:
            {
                AIFSetNextPathToFastestPath = forward; break;
            }
            case 93:
            {
                AIFSetRetreatPosition = forward; break;
            }
            case 96:
            {
                AIFSetTrueWhenAttackByTower = forward; break;
            }
            case 97:
            {
                AIFSetTrueWhenEnemyOnSight_HeroLast = forward; break;
            }
            case 100:
            {
                AIFSetTrueWhenGoneTooFar = forward; break;
            }
            // Shared by inverted leaves 33 and 42. An init Failure from this delegate ends the
            // tick step at once, and those leaves turn it into Success.
            case 101:
            {
                AIFSetTrueWhenHPBelow40 = forward; break;
            }
            case 104:
            {
                AIFSetTrueWhenOnFinalPath = forward; break;
            }
            case 105:
            {
                AIFSetTrueWhenSelfAttackAvailable = forward; break;
            }
            case 106:
            {
                AIFSetTrueWhenSelfAttackNotAvailable = forward; break;
            }
            case 110:
            {
                AIFSetTrueWhenTargetIsDead = forward; break;
            }
            case 111:
            {
                AIFSetTrueWhenTargetOnAttackRange = forward; break;
            }
            case 112:
            {
                AIFSetTrueWhenTargetOutOfSightRange = forward; break;
            }
            case 114:
            {
                AIFStartLoop = forward; break;
            }
            case 117:
            {
                AIFTryTownPortal = forward; break;
            }
            case 118:
            {
                AIFUseSkillIfItsPossible = forward; break;
            }
            case 120:
            {
                AIFWaitForHPToBeFull = forward; break;
            }
            case 123:
            {
                AIFYsEternal = forward; break;
            }
            // Decorator 129 has its own slot, DIFWhileLoop.
            case 129:
            {
                DIFWhileLoop = forward; break;
            }
            // Shared by leaves 25 and 47.
            case 18:
            {
                AIFAlwaysRunning = forward; break;
            }
            case 20:
            {
                AIFBooleanFalse = forward; break;
            }
            case 21:
            {
                AIFBooleanTrue = forward; break;
            }
            case 22:
            {
                AIFBuyItemRelatedToHeroType = forward; break;
            }
            case 24:
            {
                AIFChaseTarget = forward; break;
            }
            case 27:
            {
                AIFCheckEnemyOnSight_All = forward; break;
            }
            case 32:
            {
                AIFClearRetreatPoint = forward; break;
            }
            case 33:
            {
                AIFDidGoneTooFar = forward; break;
            }
            case 34:
            {
                AIFDoHeroNeedToBuyItem = forward; break;
            }
            case 35:
            {
                AIFEndLoop = forward; break;
            }
            case 36:
            {
                AIFEscapeTowerRange = forward; break;
            }
            case 39:
            {
                AIFIncrementAttackCounter = forward; break;
            }
            case 40:
            {
                AIFIncrementPathIndex = forward; break;
            }
            case 41:
            {
                AIFInDangerByTower = forward; break;
            }
            case 42:
            {
                AIFInitializeAttackCounter = forward; break;
            }
            case 49:
            {
                AIFIsCurrentUnitCloseToBase = forward; break;
            }
            case 52:
            {
                AIFIsHPBelow40 = forward; break;
            }
            case 55:
            {
                AIFIsOnFinalPath = forward; break;
            }
            case 57:
            {
                AIFIsSelfAttackAvailable = forward; break;
            }
            case 59:
            {
                AIFIsTargetAlive = forward; break;
            }
            case 61:
            {
                AIFIsTargetOnAttackRange = forward; break;
            }
            case 62:
            {
                AIFIsTargetOnSightRange = forward; break;
            }
            case 69:
            {
                AIFMoveToBase = forward; break;
            }
            case 70:
            {
                AIFMoveToDestination = forward; break;
            }
            case 71:
            {
                AIFNew_action = forward; break;
            }
            case 72:
            {
                AIFNormalAttack = forward; break;
            }
            case 74:
            {
                AIFPathIndexToZero = forward; break;
            }
            case 75:
            {
                AIFPickSkillPattern = forward; break;
            }
            // Leaves 24 and 46 share ID 76, so one delegate here serves both. It runs each time
            // either leaf starts a new run.
            case 76:
            {
                AIFPlayAnim = forward; break;
            }
            case 79:
            {
                AIFRecordCurrentPosition = forward; break;
            }
            // Shared in the same way by leaves 12 and 16.
            case 82:
            {
                AIFSetBaseAsDestination = forward; break;
            }
            // Example: SetInitForward(19, f) matches no case, so false is returned and f is not
            // stored.
            default: { return false; }
        }
        return true;
    }
    #endregion

}
