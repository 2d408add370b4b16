/*
 * Runs action ID 82 as leaf node 12, the second child of sequence 14, and passes the result
 * through.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Leaf 16 also ticks ID 82 but keeps its own flag, so each leaf starts its own init for ID 82.
    /// </summary>
    private bool init12 = true;
    /// <summary>
    /// Keeps Reset12 from calling ResetAgent for ID 82 unless this leaf has run since its last
    /// reset.
    /// </summary>
    private bool rst12;
    private BehaveResult Tick12( Tree sender )
    {
        rst12 = true;
        SetActiveComponent( 12 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 82, init12, sender, string.Empty, 0 );
        sender.LastTickedAction = 82;
        init12 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset12( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset12( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset12( Tree sender )
    {
        if ( !rst12 )
        {
            return;
        }
        init12 = true;
        sender.ResetAgent( 82, sender, string.Empty, 0 );
        rst12 = false;
    }
    #endregion

}
