/*
 * Runs leaf 1 (ID 34) and then leaf 2 (ID 22) as sequence node 3, the second child of sequence 5.
 * It succeeds when both succeed and fails at the first failure. While the current child returns
 * Running, it returns Running and resumes at that child on the next tick. idx3 holds the child to
 * tick.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx3 = 0;
    private bool rst3;
    private BehaveResult Tick3( Tree sender )
    {
        rst3 = true;
        SetActiveComponent( 3 );
        BehaveResult result;
        switch ( idx3 )
        {
            case 0:
            {
                result = Tick1( sender ); break;
            }
            case 1:
            {
                result = Tick2( sender ); break;
            }
            default:
            {
                Reset3( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 1 succeeds, so idx3 becomes 1 and Tick3 re-enters at once to tick
                // leaf 2 in the same call. If leaf 2 also succeeds, idx3 reaches 2 and the node
                // succeeds.
                idx3++;
                if ( idx3 >= 2 )
                {
                    Reset3( sender );
                    return BehaveResult.Success;
                }
                if ( idx3 - 1 == 0 )
                {
                    return Tick3( sender );
                }
                if ( idx3 - 1 == 1 )
                {
                    return Tick3( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset3( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset3( Tree sender )
    {
        if ( !rst3 )
        {
            return;
        }
        idx3 = 0;
        Reset1( sender );
        Reset2( sender );
        rst3 = false;
    }
    #endregion

}
