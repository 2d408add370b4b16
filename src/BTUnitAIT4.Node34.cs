/*
 * Runs action ID 100 as inverted leaf node 34, the third child of parallel 37, and reports the
 * opposite of a finished result.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Passed as init to TickAgent: true for the first call of each run of ID 100, and false while
    /// the action returns Running.
    /// </summary>
    private bool init34 = true;
    private bool rst34;
    private BehaveResult Tick34( Tree sender )
    {
        rst34 = true;
        SetActiveComponent( 34 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 100, init34, sender, string.Empty, 0 );
        sender.LastTickedAction = 100;
        init34 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // Parallel 37 fails if ID 100 succeeds here, and records this child as complete if ID
            // 100 fails.
            case BehaveResult.Success:
            {
                Reset34( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset34( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset34( Tree sender )
    {
        if ( !rst34 )
        {
            return;
        }
        init34 = true;
        sender.ResetAgent( 100, sender, string.Empty, 0 );
        rst34 = false;
    }
    #endregion

}
