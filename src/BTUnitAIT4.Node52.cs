/*
 * Tries eight branches in order as the root selector, ticked by Tick and reset by Reset: sequences
 * 5, 10, 14, 22, 29, 38 and 45, then parallel 51. A failing branch moves idx52 on, and the next
 * branch is ticked in the same call. The first branch to succeed makes the root succeed, and the
 * root fails only after all eight fail. While a branch returns Running, idx52 stays on it, so
 * later ticks resume there without re-checking the earlier branches.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx52 = 0;
    private bool rst52;
    private BehaveResult Tick52( Tree sender )
    {
        rst52 = true;
        SetActiveComponent( 52 );
        BehaveResult result;
        switch ( idx52 )
        {
            case 0:
            {
                result = Tick5( sender ); break;
            }
            case 1:
            {
                result = Tick10( sender ); break;
            }
            case 2:
            {
                result = Tick14( sender ); break;
            }
            case 3:
            {
                result = Tick22( sender ); break;
            }
            case 4:
            {
                result = Tick29( sender ); break;
            }
            case 5:
            {
                result = Tick38( sender ); break;
            }
            case 6:
            {
                result = Tick45( sender ); break;
            }
            case 7:
            {
                result = Tick51( sender ); break;
            }
            default:
            {
                Reset52( sender );
                return BehaveResult.Failure;
            }
        }
        switch ( result )
        {
            case BehaveResult.Failure:
            {
                // Example: if branches 5 and 10 fail in one call, idx52 goes to 1 and then 2, and
                // Tick52 re-enters twice. If branch 14 then returns Running, the call returns
                // Running with idx52 = 2.
                idx52++;
                if ( idx52 >= 8 )
                {
                    Reset52( sender );
                    return BehaveResult.Failure;
                }
                if ( idx52 - 1 == 0 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 1 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 2 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 3 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 4 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 5 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 6 )
                {
                    return Tick52( sender );
                }
                if ( idx52 - 1 == 7 )
                {
                    return Tick52( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Success:
            {
                Reset52( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset52( Tree sender )
    {
        if ( !rst52 )
        {
            return;
        }
        // Walks all eight branches, but each branch's rst guard limits real work to branches
        // ticked since their last reset.
        idx52 = 0;
        Reset5( sender );
        Reset10( sender );
        Reset14( sender );
        Reset22( sender );
        Reset29( sender );
        Reset38( sender );
        Reset45( sender );
        Reset51( sender );
        rst52 = false;
    }
    #endregion

}
