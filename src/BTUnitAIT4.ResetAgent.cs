/*
 * Routes a leaf node's reset to the reset forward registered for its ID, and falls back to the
 * agent's own Reset when no forward is set. The ID and parameters are published on the tree only
 * for the call and are cleared afterwards. Unlike TickAgent, an unknown ID does nothing and logs
 * nothing.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Leaves call this as sender.ResetAgent from their Reset methods, after their rst guard has
    /// passed.
    /// </summary>
    public override void ResetAgent( int id, Tree sender, string stringParameter, float floatParameter )
    {
        // While the forward or the agent runs, these fields carry the call's arguments. TickInit
        // is not touched here.
        ActiveID = id;
        ActiveStringParameter = stringParameter;
        ActiveFloatParameter = floatParameter;
        switch ( id )
        {
            case 91:
            {
                if ( ARFSetNextPath != null )
                {
                    ARFSetNextPath( sender );
                    break;
                }
                // When no reset forward is registered, the agent's Reset receives only the tree;
                // ActiveID still holds 91 at that point.
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 92:
            {
                if ( ARFSetNextPathToFastestPath != null )
                {
                    ARFSetNextPathToFastestPath( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Leaf 7's reset lands here once leaf 7 has been ticked since its last reset.
            case 93:
            {
                if ( ARFSetRetreatPosition != null )
                {
                    ARFSetRetreatPosition( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset36 and Reset43, so both leaves share this reset forward.
            case 96:
            {
                if ( ARFSetTrueWhenAttackByTower != null )
                {
                    ARFSetTrueWhenAttackByTower( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset41 and Reset49, the two leaves that tick ID 97.
            case 97:
            {
                if ( ARFSetTrueWhenEnemyOnSight_HeroLast != null )
                {
                    ARFSetTrueWhenEnemyOnSight_HeroLast( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset34.
            case 100:
            {
                if ( ARFSetTrueWhenGoneTooFar != null )
                {
                    ARFSetTrueWhenGoneTooFar( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset33 and Reset42.
            case 101:
            {
                if ( ARFSetTrueWhenHPBelow40 != null )
                {
                    ARFSetTrueWhenHPBelow40( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset50.
            case 104:
            {
                if ( ARFSetTrueWhenOnFinalPath != null )
                {
                    ARFSetTrueWhenOnFinalPath( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset27.
            case 105:
            {
                if ( ARFSetTrueWhenSelfAttackAvailable != null )
                {
                    ARFSetTrueWhenSelfAttackAvailable( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset35.
            case 106:
            {
                if ( ARFSetTrueWhenSelfAttackNotAvailable != null )
                {
                    ARFSetTrueWhenSelfAttackNotAvailable( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 110:
            {
                if ( ARFSetTrueWhenTargetIsDead != null )
                {
                    ARFSetTrueWhenTargetIsDead( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 111:
            {
                if ( ARFSetTrueWhenTargetOnAttackRange != null )
                {
                    ARFSetTrueWhenTargetOnAttackRange( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 112:
            {
                if ( ARFSetTrueWhenTargetOutOfSightRange != null )
                {
                    ARFSetTrueWhenTargetOutOfSightRange( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 114:
            {
                if ( ARFStartLoop != null )
                {
                    ARFStartLoop( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Example: leaf 18 is Running when Reset clears the tree. Reset52 calls Reset22, which
            // calls Reset19, which calls Reset18; leaf 18 passes its rst guard, so this case runs
            // once for ID 117.
            case 117:
            {
                if ( ARFTryTownPortal != null )
                {
                    ARFTryTownPortal( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 118:
            {
                if ( ARFUseSkillIfItsPossible != null )
                {
                    ARFUseSkillIfItsPossible( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset20.
            case 120:
            {
                if ( ARFWaitForHPToBeFull != null )
                {
                    ARFWaitForHPToBeFull( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 123:
            {
                if ( ARFYsEternal != null )
                {
                    ARFYsEternal( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Decorator 129 uses the DRF slot, and its fallback is the same agent Reset as for the
            // actions.
            case 129:
            {
                if ( DRFWhileLoop != null )
                {
                    DRFWhileLoop( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender );
                break;
            }
            // Reached from Reset25 and Reset47.
            case 18:
            {
                if ( ARFAlwaysRunning != null )
                {
                    ARFAlwaysRunning( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset4.
            case 20:
            {
                if ( ARFBooleanFalse != null )
                {
                    ARFBooleanFalse( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 21:
            {
                if ( ARFBooleanTrue != null )
                {
                    ARFBooleanTrue( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset2.
            case 22:
            {
                if ( ARFBuyItemRelatedToHeroType != null )
                {
                    ARFBuyItemRelatedToHeroType( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 24:
            {
                if ( ARFChaseTarget != null )
                {
                    ARFChaseTarget( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset30.
            case 27:
            {
                if ( ARFCheckEnemyOnSight_All != null )
                {
                    ARFCheckEnemyOnSight_All( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset9.
            case 32:
            {
                if ( ARFClearRetreatPoint != null )
                {
                    ARFClearRetreatPoint( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset6.
            case 33:
            {
                if ( ARFDidGoneTooFar != null )
                {
                    ARFDidGoneTooFar( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset1.
            case 34:
            {
                if ( ARFDoHeroNeedToBuyItem != null )
                {
                    ARFDoHeroNeedToBuyItem( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 35:
            {
                if ( ARFEndLoop != null )
                {
                    ARFEndLoop( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset13.
            case 36:
            {
                if ( ARFEscapeTowerRange != null )
                {
                    ARFEscapeTowerRange( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 39:
            {
                if ( ARFIncrementAttackCounter != null )
                {
                    ARFIncrementAttackCounter( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 40:
            {
                if ( ARFIncrementPathIndex != null )
                {
                    ARFIncrementPathIndex( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset11.
            case 41:
            {
                if ( ARFInDangerByTower != null )
                {
                    ARFInDangerByTower( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 42:
            {
                if ( ARFInitializeAttackCounter != null )
                {
                    ARFInitializeAttackCounter( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset0.
            case 49:
            {
                if ( ARFIsCurrentUnitCloseToBase != null )
                {
                    ARFIsCurrentUnitCloseToBase( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset15.
            case 52:
            {
                if ( ARFIsHPBelow40 != null )
                {
                    ARFIsHPBelow40( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset39.
            case 55:
            {
                if ( ARFIsOnFinalPath != null )
                {
                    ARFIsOnFinalPath( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset23.
            case 57:
            {
                if ( ARFIsSelfAttackAvailable != null )
                {
                    ARFIsSelfAttackAvailable( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 59:
            {
                if ( ARFIsTargetAlive != null )
                {
                    ARFIsTargetAlive( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 61:
            {
                if ( ARFIsTargetOnAttackRange != null )
                {
                    ARFIsTargetOnAttackRange( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 62:
            {
                if ( ARFIsTargetOnSightRange != null )
                {
                    ARFIsTargetOnSightRange( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset17.
            case 69:
            {
                if ( ARFMoveToBase != null )
                {
                    ARFMoveToBase( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset8.
            case 70:
            {
                if ( ARFMoveToDestination != null )
                {
                    ARFMoveToDestination( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 71:
            {
                if ( ARFNew_action != null )
                {
                    ARFNew_action( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 72:
            {
                if ( ARFNormalAttack != null )
                {
                    ARFNormalAttack( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset21.
            case 74:
            {
                if ( ARFPathIndexToZero != null )
                {
                    ARFPathIndexToZero( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            case 75:
            {
                if ( ARFPickSkillPattern != null )
                {
                    ARFPickSkillPattern( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset24 and Reset46, which both pass "Stand". ActiveStringParameter
            // holds that value while the forward or the agent's Reset runs.
            case 76:
            {
                if ( ARFPlayAnim != null )
                {
                    ARFPlayAnim( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset31.
            case 79:
            {
                if ( ARFRecordCurrentPosition != null )
                {
                    ARFRecordCurrentPosition( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
            // Reached from Reset12 and Reset16.
            case 82:
            {
                if ( ARFSetBaseAsDestination != null )
                {
                    ARFSetBaseAsDestination( sender );
                    break;
                }
                sender.ActiveAgent.Reset( sender ); break;
            }
        }
        // Runs after every branch, including IDs with no case, so the tree does not keep this
        // call's ID or parameters.
        ActiveID = -1;
        ActiveStringParameter = string.Empty;
        ActiveFloatParameter = 0;
    }
    #endregion

}
