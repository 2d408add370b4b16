/*
 * Runs action ID 104 as inverted leaf node 50, the last child of parallel 51, and inverts a
 * finished result; Running is returned as it is.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 104, so its init forward runs, and false while the
    /// action returns Running.
    /// </summary>
    private bool init50 = true;
    private bool rst50;
    private BehaveResult Tick50( Tree sender )
    {
        rst50 = true;
        SetActiveComponent( 50 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 104, init50, sender, string.Empty, 0 );
        sender.LastTickedAction = 104;
        init50 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 104 succeeds, parallel 51 fails. If ID 104 fails, the parallel's third
            // completion flag is set.
            case BehaveResult.Success:
            {
                Reset50( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset50( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset50( Tree sender )
    {
        if ( !rst50 )
        {
            return;
        }
        init50 = true;
        sender.ResetAgent( 104, sender, string.Empty, 0 );
        rst50 = false;
    }
    #endregion

}
