/*
 * Runs action ID 105 as inverted leaf node 27, the second child of parallel 28, and swaps Success
 * and Failure.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True for the first call of each run of ID 105, and false while the action returns Running.
    /// </summary>
    private bool init27 = true;
    private bool rst27;
    private BehaveResult Tick27( Tree sender )
    {
        rst27 = true;
        SetActiveComponent( 27 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 105, init27, sender, string.Empty, 0 );
        sender.LastTickedAction = 105;
        init27 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 105 succeeds, this leaf fails, which fails parallel 28 and sequence 29. If ID
            // 105 fails, parallel 28's second completion flag is set.
            case BehaveResult.Success:
            {
                Reset27( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset27( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset27( Tree sender )
    {
        if ( !rst27 )
        {
            return;
        }
        init27 = true;
        sender.ResetAgent( 105, sender, string.Empty, 0 );
        rst27 = false;
    }
    #endregion

}
