/*
 * Stores a delegate in the reset-forward slot for an action or decorator ID; ResetAgent calls it
 * in place of the agent's own Reset when a leaf with that ID is reset. Returns true for the 50 IDs
 * in the switch, and false otherwise, storing nothing. A later call replaces the earlier delegate,
 * and null restores the fallback to the agent's Reset.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override bool SetResetForward( int id, ResetForward forward )
    {
        switch ( id )
        {
            case 91:
            {
                ARFSetNextPath = forward; break;
            }
            case 92:
            {
                ARFSetNextPathToFastestPath = forward; break;
            }
            case 93:
            {
                ARFSetRetreatPosition = forward; break;
            }
            // Serves the resets of inverted leaves 36 and 43.
            case 96:
            {
                ARFSetTrueWhenAttackByTower = forward; break;
            }
            // Serves the resets of inverted leaves 41 and 49.
            case 97:
            {
                ARFSetTrueWhenEnemyOnSight_HeroLast = forward; break;
            }
            case 100:
            {
                ARFSetTrueWhenGoneTooFar = forward; break;
            }
            // Serves the resets of inverted leaves 33 and 42.
            case 101:
            {
                ARFSetTrueWhenHPBelow40 = forward; break;
            }
            case 104:
            {
                ARFSetTrueWhenOnFinalPath = forward; break;
            }
            case 105:
            {
                ARFSetTrueWhenSelfAttackAvailable = forward; break;
            }
            case 106:
            {
                ARFSetTrueWhenSelfAttackNotAvailable = forward; break;
            }
            case 110:
            {
                ARFSetTrueWhenTargetIsDead = forward; break;
            }
            case 111:
            {
                ARFSetTrueWhenTargetOnAttackRange = forward; break;
            }
            case 112:
            {
                ARFSetTrueWhenTargetOutOfSightRange = forward; break;
            }
            case 114:
            {
                ARFStartLoop = forward; break;
            }
            case 117:
            {
                ARFTryTownPortal = forward; break;
            }
            case 118:
            {
                ARFUseSkillIfItsPossible = forward; break;
            }
            case 120:
            {
                ARFWaitForHPToBeFull = forward; break;
            }
            case 123:
            {
                ARFYsEternal = forward; break;
            }
            // Decorator 129 stores into DRFWhileLoop.
            case 129:
            {
                DRFWhileLoop = forward; break;
            }
            // Serves the resets of leaves 25 and 47.
            case 18:
            {
                ARFAlwaysRunning = forward; break;
            }
            case 20:
            {
                ARFBooleanFalse = forward; break;
            }
            case 21:
            {
                ARFBooleanTrue = forward; break;
            }
            case 22:
            {
                ARFBuyItemRelatedToHeroType = forward; break;
            }
            case 24:
            {
                ARFChaseTarget = forward; break;
            }
            case 27:
            {
                ARFCheckEnemyOnSight_All = forward; break;
            }
            case 32:
            {
                ARFClearRetreatPoint = forward; break;
            }
            case 33:
            {
                ARFDidGoneTooFar = forward; break;
            }
            case 34:
            {
                ARFDoHeroNeedToBuyItem = forward; break;
            }
            case 35:
            {
                ARFEndLoop = forward; break;
            }
            case 36:
            {
                ARFEscapeTowerRange = forward; break;
            }
            case 39:
            {
                ARFIncrementAttackCounter = forward; break;
            }
            case 40:
            {
                ARFIncrementPathIndex = forward; break;
            }
            case 41:
            {
                ARFInDangerByTower = forward; break;
            }
            case 42:
            {
                ARFInitializeAttackCounter = forward; break;
            }
            case 49:
            {
                ARFIsCurrentUnitCloseToBase = forward; break;
            }
            case 52:
            {
                ARFIsHPBelow40 = forward; break;
            }
            case 55:
            {
                ARFIsOnFinalPath = forward; break;
            }
            case 57:
            {
                ARFIsSelfAttackAvailable = forward; break;
            }
            case 59:
            {
                ARFIsTargetAlive = forward; break;
            }
            case 61:
            {
                ARFIsTargetOnAttackRange = forward; break;
            }
            case 62:
            {
                ARFIsTargetOnSightRange = forward; break;
            }
            case 69:
            {
                ARFMoveToBase = forward; break;
            }
            case 70:
            {
                ARFMoveToDestination = forward; break;
            }
            case 71:
            {
                ARFNew_action = forward; break;
            }
            case 72:
            {
                ARFNormalAttack = forward; break;
            }
            case 74:
            {
                ARFPathIndexToZero = forward; break;
            }
            case 75:
            {
                ARFPickSkillPattern = forward; break;
            }
            // One delegate here resets both leaves 24 and 46. Each leaf still reaches it at most
            // once per tick-and-reset cycle through its own rst flag.
            case 76:
            {
                ARFPlayAnim = forward; break;
            }
            case 79:
            {
                ARFRecordCurrentPosition = forward; break;
            }
            // Serves Reset12 and Reset16.
            case 82:
            {
                ARFSetBaseAsDestination = forward; break;
            }
            // Example: ID 0 has no case, so the method returns false and no slot changes.
            default: { return false; }
        }
        return true;
    }
    #endregion

}
