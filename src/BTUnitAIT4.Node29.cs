/*
 * Ticks inverted leaf 23 and then parallel node 28 as sequence node 29, the fifth branch of root
 * selector 52. Leaf 23 succeeds only when action ID 57 fails, so parallel 28 is reached only in
 * that case. The node succeeds when both children succeed.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx29 = 0;
    private bool rst29;
    private BehaveResult Tick29( Tree sender )
    {
        rst29 = true;
        SetActiveComponent( 29 );
        BehaveResult result;
        switch ( idx29 )
        {
            case 0:
            {
                result = Tick23( sender ); break;
            }
            case 1:
            {
                result = Tick28( sender ); break;
            }
            default:
            {
                Reset29( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 23 succeeds, so idx29 becomes 1 and Tick29 re-enters to tick
                // parallel 28 in the same call.
                idx29++;
                if ( idx29 >= 2 )
                {
                    Reset29( sender );
                    return BehaveResult.Success;
                }
                if ( idx29 - 1 == 0 )
                {
                    return Tick29( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset29( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset29( Tree sender )
    {
        if ( !rst29 )
        {
            return;
        }
        idx29 = 0;
        Reset23( sender );
        Reset28( sender );
        rst29 = false;
    }
    #endregion

}
