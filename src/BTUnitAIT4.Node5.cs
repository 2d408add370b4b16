/*
 * Runs leaf 0 (ID 49), sequence 3 and leaf 4 (ID 20) in order as sequence node 5, the first branch
 * of root selector 52. It succeeds only when all three succeed and fails as soon as one fails.
 * While a child returns Running, the node returns Running with idx5 still on that child, and
 * resumes there on the next tick.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx5 = 0;
    private bool rst5;
    private BehaveResult Tick5( Tree sender )
    {
        rst5 = true;
        SetActiveComponent( 5 );
        BehaveResult result;
        switch ( idx5 )
        {
            case 0:
            {
                result = Tick0( sender ); break;
            }
            case 1:
            {
                result = Tick3( sender ); break;
            }
            case 2:
            {
                result = Tick4( sender ); break;
            }
            default:
            {
                Reset5( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 0 succeeds, so idx5 becomes 1 and Tick5 re-enters to tick sequence
                // 3 in the same call. A Running result there leaves idx5 at 1.
                idx5++;
                if ( idx5 >= 3 )
                {
                    Reset5( sender );
                    return BehaveResult.Success;
                }
                if ( idx5 - 1 == 0 )
                {
                    return Tick5( sender );
                }
                if ( idx5 - 1 == 1 )
                {
                    return Tick5( sender );
                }
                if ( idx5 - 1 == 2 )
                {
                    return Tick5( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset5( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset5( Tree sender )
    {
        if ( !rst5 )
        {
            return;
        }
        // Also clears the children's state, so the next run starts again from leaf 0.
        idx5 = 0;
        Reset0( sender );
        Reset3( sender );
        Reset4( sender );
        rst5 = false;
    }
    #endregion

}
