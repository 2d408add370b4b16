/*
 * Stores a delegate in the tick-forward slot for an action or decorator ID; TickAgent calls it on
 * every call for that ID and returns its result, after the init step when there is one. Unknown
 * IDs return false and store nothing. A new call overwrites the slot, and null makes TickAgent
 * fall back to the agent's Tick.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override bool SetTickForward( int id, TickForward forward )
    {
        switch ( id )
        {
            case 91:
            {
                ATFSetNextPath = forward; break;
            }
            case 92:
            {
                ATFSetNextPathToFastestPath = forward; break;
            }
            case 93:
            {
                ATFSetRetreatPosition = forward; break;
            }
            // Shared by inverted leaves 36 and 43; this delegate's Success turns into Failure in
            // those leaves.
            case 96:
            {
                ATFSetTrueWhenAttackByTower = forward; break;
            }
            case 97:
            {
                ATFSetTrueWhenEnemyOnSight_HeroLast = forward; break;
            }
            case 100:
            {
                ATFSetTrueWhenGoneTooFar = forward; break;
            }
            case 101:
            {
                ATFSetTrueWhenHPBelow40 = forward; break;
            }
            case 104:
            {
                ATFSetTrueWhenOnFinalPath = forward; break;
            }
            case 105:
            {
                ATFSetTrueWhenSelfAttackAvailable = forward; break;
            }
            case 106:
            {
                ATFSetTrueWhenSelfAttackNotAvailable = forward; break;
            }
            case 110:
            {
                ATFSetTrueWhenTargetIsDead = forward; break;
            }
            case 111:
            {
                ATFSetTrueWhenTargetOnAttackRange = forward; break;
            }
            case 112:
            {
                ATFSetTrueWhenTargetOutOfSightRange = forward; break;
            }
            case 114:
            {
                ATFStartLoop = forward; break;
            }
            case 117:
            {
                ATFTryTownPortal = forward; break;
            }
            case 118:
            {
                ATFUseSkillIfItsPossible = forward; break;
            }
            // While this forward returns Running for leaf 20, sequence 22 stays on that leaf.
            case 120:
            {
                ATFWaitForHPToBeFull = forward; break;
            }
            case 123:
            {
                ATFYsEternal = forward; break;
            }
            // Decorator 129 stores into DTFWhileLoop.
            case 129:
            {
                DTFWhileLoop = forward; break;
            }
            // Shared by leaves 25 and 47. Running from this delegate keeps both inverted sequences
            // 26 and 48 running.
            case 18:
            {
                ATFAlwaysRunning = forward; break;
            }
            case 20:
            {
                ATFBooleanFalse = forward; break;
            }
            case 21:
            {
                ATFBooleanTrue = forward; break;
            }
            case 22:
            {
                ATFBuyItemRelatedToHeroType = forward; break;
            }
            case 24:
            {
                ATFChaseTarget = forward; break;
            }
            case 27:
            {
                ATFCheckEnemyOnSight_All = forward; break;
            }
            case 32:
            {
                ATFClearRetreatPoint = forward; break;
            }
            case 33:
            {
                ATFDidGoneTooFar = forward; break;
            }
            case 34:
            {
                ATFDoHeroNeedToBuyItem = forward; break;
            }
            case 35:
            {
                ATFEndLoop = forward; break;
            }
            case 36:
            {
                ATFEscapeTowerRange = forward; break;
            }
            case 39:
            {
                ATFIncrementAttackCounter = forward; break;
            }
            case 40:
            {
                ATFIncrementPathIndex = forward; break;
            }
            case 41:
            {
                ATFInDangerByTower = forward; break;
            }
            case 42:
            {
                ATFInitializeAttackCounter = forward; break;
            }
            case 49:
            {
                ATFIsCurrentUnitCloseToBase = forward; break;
            }
            case 52:
            {
                ATFIsHPBelow40 = forward; break;
            }
            case 55:
            {
                ATFIsOnFinalPath = forward; break;
            }
            case 57:
            {
                ATFIsSelfAttackAvailable = forward; break;
            }
            case 59:
            {
                ATFIsTargetAlive = forward; break;
            }
            case 61:
            {
                ATFIsTargetOnAttackRange = forward; break;
            }
            case 62:
            {
                ATFIsTargetOnSightRange = forward; break;
            }
            case 69:
            {
                ATFMoveToBase = forward; break;
            }
            case 70:
            {
                ATFMoveToDestination = forward; break;
            }
            case 71:
            {
                ATFNew_action = forward; break;
            }
            case 72:
            {
                ATFNormalAttack = forward; break;
            }
            case 74:
            {
                ATFPathIndexToZero = forward; break;
            }
            case 75:
            {
                ATFPickSkillPattern = forward; break;
            }
            // Example: after SetTickForward(76, f), leaves 24 and 46 both get f's result in place
            // of the agent's Tick, each with "Stand" in ActiveStringParameter.
            case 76:
            {
                ATFPlayAnim = forward; break;
            }
            case 79:
            {
                ATFRecordCurrentPosition = forward; break;
            }
            // Shared by leaves 12 and 16.
            case 82:
            {
                ATFSetBaseAsDestination = forward; break;
            }
            // Any ID not listed above returns false and changes no slot.
            default: { return false; }
        }
        return true;
    }
    #endregion

}
