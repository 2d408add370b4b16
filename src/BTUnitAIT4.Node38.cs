/*
 * Runs leaf 30 (ID 27), leaf 31 (ID 79) and parallel node 37 in order as sequence node 38, the
 * sixth branch of root selector 52. Parallel 37 therefore runs only after both leaves have
 * succeeded. Any failure resets all three children and fails the node.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx38 = 0;
    private bool rst38;
    private BehaveResult Tick38( Tree sender )
    {
        rst38 = true;
        SetActiveComponent( 38 );
        BehaveResult result;
        switch ( idx38 )
        {
            case 0:
            {
                result = Tick30( sender ); break;
            }
            case 1:
            {
                result = Tick31( sender ); break;
            }
            case 2:
            {
                result = Tick37( sender ); break;
            }
            default:
            {
                Reset38( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: if leaves 30 and 31 succeed in one call, idx38 becomes 2 and parallel
                // 37 is ticked in the same call. While parallel 37 returns Running, later ticks go
                // straight to it.
                idx38++;
                if ( idx38 >= 3 )
                {
                    Reset38( sender );
                    return BehaveResult.Success;
                }
                if ( idx38 - 1 == 0 )
                {
                    return Tick38( sender );
                }
                if ( idx38 - 1 == 1 )
                {
                    return Tick38( sender );
                }
                if ( idx38 - 1 == 2 )
                {
                    return Tick38( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset38( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset38( Tree sender )
    {
        if ( !rst38 )
        {
            return;
        }
        idx38 = 0;
        Reset30( sender );
        Reset31( sender );
        Reset37( sender );
        rst38 = false;
    }
    #endregion

}
