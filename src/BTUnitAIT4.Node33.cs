/*
 * Runs action ID 101 as inverted leaf node 33, the second child of parallel 37, and swaps Success
 * and Failure.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 101. Leaf 42 ticks the same ID with its own flag.
    /// </summary>
    private bool init33 = true;
    private bool rst33;
    private BehaveResult Tick33( Tree sender )
    {
        rst33 = true;
        SetActiveComponent( 33 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 101, init33, sender, string.Empty, 0 );
        sender.LastTickedAction = 101;
        init33 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 101 succeeds, this leaf fails and so does parallel 37. If ID 101 fails,
            // parallel 37's flag for this child is set.
            case BehaveResult.Success:
            {
                Reset33( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset33( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset33( Tree sender )
    {
        if ( !rst33 )
        {
            return;
        }
        init33 = true;
        sender.ResetAgent( 101, sender, string.Empty, 0 );
        rst33 = false;
    }
    #endregion

}
