/*
 * Runs action ID 36 as leaf node 13, the last child of sequence 14. Its Success makes sequence 14,
 * and so the root, succeed.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Starts each run of ID 36 with init = true, and stays false while the action returns Running.
    /// </summary>
    private bool init13 = true;
    private bool rst13;
    private BehaveResult Tick13( Tree sender )
    {
        rst13 = true;
        SetActiveComponent( 13 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 36, init13, sender, string.Empty, 0 );
        sender.LastTickedAction = 36;
        init13 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // Resetting before returning leaves this leaf ready for a fresh run when sequence 14
            // starts over.
            case BehaveResult.Success:
            {
                Reset13( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset13( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset13( Tree sender )
    {
        if ( !rst13 )
        {
            return;
        }
        init13 = true;
        sender.ResetAgent( 36, sender, string.Empty, 0 );
        rst13 = false;
    }
    #endregion

}
