/*
 * Runs action ID 120 as leaf node 20, the fourth child of sequence 22, and passes its result
 * through. While it returns Running, sequence 22 stays on this leaf.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Cleared by a Running result, so later calls in the same run skip ID 120's init forward.
    /// </summary>
    private bool init20 = true;
    /// <summary>
    /// Lets Reset20 skip ResetAgent when this leaf has not been ticked since its last reset.
    /// </summary>
    private bool rst20;
    private BehaveResult Tick20( Tree sender )
    {
        rst20 = true;
        SetActiveComponent( 20 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 120, init20, sender, string.Empty, 0 );
        sender.LastTickedAction = 120;
        init20 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset20( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset20( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset20( Tree sender )
    {
        if ( !rst20 )
        {
            return;
        }
        init20 = true;
        sender.ResetAgent( 120, sender, string.Empty, 0 );
        rst20 = false;
    }
    #endregion

}
