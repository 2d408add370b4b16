/*
 * Runs action ID 96, as leaf 36 also does, as inverted leaf node 43, the last child of parallel
 * 44, and inverts a finished result.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of each run, so TickAgent runs ID 96's init forward first.
    /// </summary>
    private bool init43 = true;
    private bool rst43;
    private BehaveResult Tick43( Tree sender )
    {
        rst43 = true;
        SetActiveComponent( 43 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 96, init43, sender, string.Empty, 0 );
        sender.LastTickedAction = 96;
        init43 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 96 succeeds, parallel 44 fails. If ID 96 fails, the parallel's last completion
            // flag is set.
            case BehaveResult.Success:
            {
                Reset43( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset43( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset43( Tree sender )
    {
        if ( !rst43 )
        {
            return;
        }
        init43 = true;
        sender.ResetAgent( 96, sender, string.Empty, 0 );
        rst43 = false;
    }
    #endregion

}
