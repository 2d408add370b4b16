/*
 * Runs action ID 57 as inverted leaf node 23, the first child of sequence 29. It swaps Success and
 * Failure and leaves Running as it is.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 57, so the init forward runs. It is false while the
    /// action returns Running.
    /// </summary>
    private bool init23 = true;
    private bool rst23;
    private BehaveResult Tick23( Tree sender )
    {
        rst23 = true;
        SetActiveComponent( 23 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 57, init23, sender, string.Empty, 0 );
        sender.LastTickedAction = 57;
        init23 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 57 succeeds, this leaf fails, which fails sequence 29 before parallel 28 is
            // reached. If ID 57 fails, the sequence goes on.
            case BehaveResult.Success:
            {
                Reset23( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset23( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset23( Tree sender )
    {
        if ( !rst23 )
        {
            return;
        }
        init23 = true;
        sender.ResetAgent( 57, sender, string.Empty, 0 );
        rst23 = false;
    }
    #endregion

}
