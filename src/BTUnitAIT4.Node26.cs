/*
 * Runs leaf 24 (ID 76 with "Stand") and then leaf 25 (ID 18) as inverted sequence node 26, the
 * first child of parallel 28. It reports the opposite of a plain sequence: Failure when both
 * children succeed, and Success as soon as one fails. Running passes through.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx26 = 0;
    private bool rst26;
    private BehaveResult Tick26( Tree sender )
    {
        rst26 = true;
        SetActiveComponent( 26 );
        BehaveResult result;
        switch ( idx26 )
        {
            case 0:
            {
                result = Tick24( sender ); break;
            }
            case 1:
            {
                result = Tick25( sender ); break;
            }
            default:
            {
                Reset26( sender );
                return BehaveResult.Failure;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaf 24 succeeds, so idx26 becomes 1 and leaf 25 is ticked in the same
                // call. As long as leaf 25 returns Running, so does this node.
                idx26++;
                if ( idx26 >= 2 )
                {
                    Reset26( sender );
                    return BehaveResult.Failure;
                }
                if ( idx26 - 1 == 0 )
                {
                    return Tick26( sender );
                }
                return BehaveResult.Running;
            }
            // A failing child resets both children and turns into Success, which sets parallel
            // 28's first completion flag.
            case BehaveResult.Failure:
            {
                Reset26( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset26( Tree sender )
    {
        if ( !rst26 )
        {
            return;
        }
        idx26 = 0;
        Reset24( sender );
        Reset25( sender );
        rst26 = false;
    }
    #endregion

}
