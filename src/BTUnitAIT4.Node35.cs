/*
 * Runs action ID 106 as inverted leaf node 35, the fourth child of parallel 37, and swaps Success
 * and Failure; Running passes through.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 106, so its init forward runs. It stays false until the
    /// run ends.
    /// </summary>
    private bool init35 = true;
    private bool rst35;
    private BehaveResult Tick35( Tree sender )
    {
        rst35 = true;
        SetActiveComponent( 35 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 106, init35, sender, string.Empty, 0 );
        sender.LastTickedAction = 106;
        init35 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // Success of ID 106 becomes Failure here and fails parallel 37. Failure of ID 106
            // marks this child as done.
            case BehaveResult.Success:
            {
                Reset35( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset35( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset35( Tree sender )
    {
        if ( !rst35 )
        {
            return;
        }
        init35 = true;
        sender.ResetAgent( 106, sender, string.Empty, 0 );
        rst35 = false;
    }
    #endregion

}
