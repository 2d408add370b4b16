/*
 * Ticks leaf 17 (ID 69) as selector node 19, the third child of sequence 22, and ticks leaf 18 (ID
 * 117) only if leaf 17 fails. The first success makes the node succeed. Failure is returned only
 * after both children fail.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private int idx19 = 0;
    private bool rst19;
    private BehaveResult Tick19( Tree sender )
    {
        rst19 = true;
        SetActiveComponent( 19 );
        BehaveResult result;
        switch ( idx19 )
        {
            case 0:
            {
                result = Tick17( sender ); break;
            }
            case 1:
            {
                result = Tick18( sender ); break;
            }
            default:
            {
                Reset19( sender );
                return BehaveResult.Failure;
            }
        }
        switch ( result )
        {
            case BehaveResult.Failure:
            {
                // Example: leaf 17 fails, so idx19 becomes 1 and Tick19 re-enters to tick leaf 18
                // in the same call. If leaf 18 returns Running, the next tick resumes at leaf 18
                // without retrying leaf 17.
                idx19++;
                if ( idx19 >= 2 )
                {
                    Reset19( sender );
                    return BehaveResult.Failure;
                }
                if ( idx19 - 1 == 0 )
                {
                    return Tick19( sender );
                }
                return BehaveResult.Running;
            }
            case BehaveResult.Success:
            {
                Reset19( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset19( Tree sender )
    {
        if ( !rst19 )
        {
            return;
        }
        idx19 = 0;
        Reset17( sender );
        Reset18( sender );
        rst19 = false;
    }
    #endregion

}
