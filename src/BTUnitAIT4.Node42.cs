/*
 * Runs action ID 101, the same ID as leaf 33, as inverted leaf node 42, the third child of
 * parallel 44, and swaps Success and Failure.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 101 in this branch, and false while the action returns
    /// Running.
    /// </summary>
    private bool init42 = true;
    private bool rst42;
    private BehaveResult Tick42( Tree sender )
    {
        rst42 = true;
        SetActiveComponent( 42 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 101, init42, sender, string.Empty, 0 );
        sender.LastTickedAction = 101;
        init42 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 101 succeeds, this leaf fails and so does parallel 44. If ID 101 fails, this
            // child is complete.
            case BehaveResult.Success:
            {
                Reset42( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset42( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset42( Tree sender )
    {
        if ( !rst42 )
        {
            return;
        }
        init42 = true;
        sender.ResetAgent( 101, sender, string.Empty, 0 );
        rst42 = false;
    }
    #endregion

}
