/*
 * Ticks inverted leaf 39 and then parallel node 44 as sequence node 45, the seventh branch of root
 * selector 52. Leaf 39 succeeds only when action ID 55 fails, so parallel 44 runs only in that
 * case. The node succeeds once both children succeed.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx45 = 0;
    private bool rst45;
    private BehaveResult Tick45( Tree sender )
    {
        rst45 = true;
        SetActiveComponent( 45 );
        BehaveResult result;
        switch ( idx45 )
        {
            case 0:
            {
                result = Tick39( sender ); break;
            }
            case 1:
            {
                result = Tick44( sender ); break;
            }
            default:
            {
                Reset45( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 39 succeeds, so idx45 becomes 1 and Tick45 re-enters to tick
                // parallel 44 in the same call. A Running result leaves idx45 at 1 for the next
                // tick.
                idx45++;
                if ( idx45 >= 2 )
                {
                    Reset45( sender );
                    return BehaveResult.Success;
                }
                if ( idx45 - 1 == 0 )
                {
                    return Tick45( sender );
                }
                if ( idx45 - 1 == 1 )
                {
                    return Tick45( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset45( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset45( Tree sender )
    {
        if ( !rst45 )
        {
            return;
        }
        idx45 = 0;
        Reset39( sender );
        Reset44( sender );
        rst45 = false;
    }
    #endregion

}
