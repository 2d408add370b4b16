/*
 * Runs leaves 11, 12 and 13 (IDs 41, 82 and 36) in order as sequence node 14, the third branch of
 * root selector 52, and succeeds only when all three succeed. A failure resets the children and
 * fails the node, which lets the root try the next branch. A Running child keeps idx14 pointing at
 * it.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx14 = 0;
    private bool rst14;
    private BehaveResult Tick14( Tree sender )
    {
        rst14 = true;
        SetActiveComponent( 14 );
        BehaveResult result;
        switch ( idx14 )
        {
            case 0:
            {
                result = Tick11( sender ); break;
            }
            case 1:
            {
                result = Tick12( sender ); break;
            }
            case 2:
            {
                result = Tick13( sender ); break;
            }
            default:
            {
                Reset14( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 11 succeeds at once, so idx14 becomes 1 and Tick14 re-enters to
                // tick leaf 12 in the same call. If leaf 12 returns Running, idx14 stays at 1.
                idx14++;
                if ( idx14 >= 3 )
                {
                    Reset14( sender );
                    return BehaveResult.Success;
                }
                if ( idx14 - 1 == 0 )
                {
                    return Tick14( sender );
                }
                if ( idx14 - 1 == 1 )
                {
                    return Tick14( sender );
                }
                if ( idx14 - 1 == 2 )
                {
                    return Tick14( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset14( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset14( Tree sender )
    {
        if ( !rst14 )
        {
            return;
        }
        // Clearing idx14 and the children means the next run begins again at leaf 11.
        idx14 = 0;
        Reset11( sender );
        Reset12( sender );
        Reset13( sender );
        rst14 = false;
    }
    #endregion

}
