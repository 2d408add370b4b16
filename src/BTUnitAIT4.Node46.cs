/*
 * Runs action ID 76 with the string parameter "Stand", like leaf 24, as leaf node 46, the first
 * child of inverted sequence 48, and returns its result unchanged.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// This flag is separate from leaf 24's, so this branch's run of ID 76 gets its own init call.
    /// </summary>
    private bool init46 = true;
    private bool rst46;
    private BehaveResult Tick46( Tree sender )
    {
        rst46 = true;
        SetActiveComponent( 46 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 76, init46, sender, "Stand", 0 );
        sender.LastTickedAction = 76;
        init46 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset46( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset46( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset46( Tree sender )
    {
        if ( !rst46 )
        {
            return;
        }
        init46 = true;
        // The reset passes the same "Stand" parameter that the ticks use.
        sender.ResetAgent( 76, sender, "Stand", 0 );
        rst46 = false;
    }
    #endregion

}
