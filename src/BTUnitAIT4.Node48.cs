/*
 * Runs leaf 46 (ID 76 with "Stand") and then leaf 47 (ID 18) as inverted sequence node 48, the
 * first child of parallel 51. Both succeeding gives Failure, and the first failing child gives
 * Success. Running is passed up, with idx48 left on the running child.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx48 = 0;
    private bool rst48;
    private BehaveResult Tick48( Tree sender )
    {
        rst48 = true;
        SetActiveComponent( 48 );
        BehaveResult result;
        switch ( idx48 )
        {
            case 0:
            {
                result = Tick46( sender ); break;
            }
            case 1:
            {
                result = Tick47( sender ); break;
            }
            default:
            {
                Reset48( sender );
                return BehaveResult.Failure;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 46 succeeds, so idx48 becomes 1 and leaf 47 is ticked in the same
                // call. If leaf 47 also succeeds, idx48 reaches 2 and the node fails.
                idx48++;
                if ( idx48 >= 2 )
                {
                    Reset48( sender );
                    return BehaveResult.Failure;
                }
                if ( idx48 - 1 == 0 )
                {
                    return Tick48( sender );
                }
                if ( idx48 - 1 == 1 )
                {
                    return Tick48( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset48( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset48( Tree sender )
    {
        if ( !rst48 )
        {
            return;
        }
        idx48 = 0;
        Reset46( sender );
        Reset47( sender );
        rst48 = false;
    }
    #endregion

}
