/*
 * Runs action ID 18, as leaf 25 also does, as leaf node 47, the second child of inverted sequence
 * 48, and passes the result through.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 18, and cleared while the action returns Running.
    /// </summary>
    private bool init47 = true;
    /// <summary>
    /// Set on each tick so that Reset47 resets ID 18 only after this leaf has actually run.
    /// </summary>
    private bool rst47;
    private BehaveResult Tick47( Tree sender )
    {
        rst47 = true;
        SetActiveComponent( 47 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 18, init47, sender, string.Empty, 0 );
        sender.LastTickedAction = 18;
        init47 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset47( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset47( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset47( Tree sender )
    {
        if ( !rst47 )
        {
            return;
        }
        init47 = true;
        sender.ResetAgent( 18, sender, string.Empty, 0 );
        rst47 = false;
    }
    #endregion

}
