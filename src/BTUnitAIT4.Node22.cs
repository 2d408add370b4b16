/*
 * Runs leaf 15 (ID 52), leaf 16 (ID 82), selector 19, leaf 20 (ID 120) and leaf 21 (ID 74), in
 * that order, as sequence node 22, the fourth branch of root selector 52. idx22 is the child to
 * tick; it moves forward only on success and goes back to 0 on reset. The node fails as soon as
 * any child fails.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx22 = 0;
    private bool rst22;
    private BehaveResult Tick22( Tree sender )
    {
        rst22 = true;
        SetActiveComponent( 22 );
        BehaveResult result;
        switch ( idx22 )
        {
            case 0:
            {
                result = Tick15( sender ); break;
            }
            case 1:
            {
                result = Tick16( sender ); break;
            }
            case 2:
            {
                result = Tick19( sender ); break;
            }
            case 3:
            {
                result = Tick20( sender ); break;
            }
            case 4:
            {
                result = Tick21( sender ); break;
            }
            default:
            {
                Reset22( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Reaching 5 ends the sequence with success. The checks below start the next child
                // in the same tick.
                idx22++;
                if ( idx22 >= 5 )
                {
                    Reset22( sender );
                    return BehaveResult.Success;
                }
                if ( idx22 - 1 == 0 )
                {
                    return Tick22( sender );
                }
                if ( idx22 - 1 == 1 )
                {
                    return Tick22( sender );
                }
                if ( idx22 - 1 == 2 )
                {
                    return Tick22( sender );
                }
                if ( idx22 - 1 == 3 )
                {
                    return Tick22( sender );
                }
                if ( idx22 - 1 == 4 )
                {
                    return Tick22( sender );
                }
                return BehaveResult.Running;
            }
            // Example: if leaf 15 has succeeded and leaf 16 fails, the node resets all five
            // children and fails, and the root moves on to sequence 29.
            case BehaveResult.Failure:
            {
                Reset22( sender );
                return BehaveResult.Failure;
            }
        }
        // Example: while leaf 20 returns Running, idx22 stays at 3, so later ticks skip leaves 15
        // and 16 and selector 19 until leaf 20 finishes.
        return BehaveResult.Running;
    }
    private void Reset22( Tree sender )
    {
        if ( !rst22 )
        {
            return;
        }
        // This runs on the node's own success or failure and from Reset52. Each child's rst guard
        // skips any child that has not been ticked since its last reset.
        idx22 = 0;
        Reset15( sender );
        Reset16( sender );
        Reset19( sender );
        Reset20( sender );
        Reset21( sender );
        rst22 = false;
    }
    #endregion

}
