/*
 * Runs leaves 6, 7, 8 and 9 (IDs 33, 93, 70 and 32) in order as sequence node 10, the second
 * branch of root selector 52. All four must succeed for the node to succeed, and the first failure
 * resets every child and fails the node. idx10 is the position to resume from when a child returns
 * Running.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx10 = 0;
    private bool rst10;
    private BehaveResult Tick10( Tree sender )
    {
        rst10 = true;
        SetActiveComponent( 10 );
        BehaveResult result;
        switch ( idx10 )
        {
            case 0:
            {
                result = Tick6( sender ); break;
            }
            case 1:
            {
                result = Tick7( sender ); break;
            }
            case 2:
            {
                result = Tick8( sender ); break;
            }
            case 3:
            {
                result = Tick9( sender ); break;
            }
            default:
            {
                Reset10( sender );
                return BehaveResult.Success;
            }
        }
        switch ( result )
        {
            case BehaveResult.Success:
            {
                // Example: leaves 6 and 7 succeed in the same call, so idx10 goes to 1 and then 2
                // through two re-entries. If leaf 8 then returns Running, the call returns Running
                // and the next tick starts directly at leaf 8.
                idx10++;
                if ( idx10 >= 4 )
                {
                    // The fourth success ends the node. Resetting also puts idx10 back to 0 for
                    // the next run.
                    Reset10( sender );
                    return BehaveResult.Success;
                }
                if ( idx10 - 1 == 0 )
                {
                    return Tick10( sender );
                }
                if ( idx10 - 1 == 1 )
                {
                    return Tick10( sender );
                }
                if ( idx10 - 1 == 2 )
                {
                    return Tick10( sender );
                }
                if ( idx10 - 1 == 3 )
                {
                    return Tick10( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Failure:
            {
                Reset10( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset10( Tree sender )
    {
        if ( !rst10 )
        {
            return;
        }
        idx10 = 0;
        Reset6( sender );
        Reset7( sender );
        Reset8( sender );
        Reset9( sender );
        rst10 = false;
    }
    #endregion

}
