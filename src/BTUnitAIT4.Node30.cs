/*
 * Runs action ID 27 as leaf node 30, the first child of sequence 38. Sequence 38 continues to leaf
 * 31 only after this leaf succeeds.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True makes TickAgent run ID 27's init forward. It is cleared while the action is Running and
    /// set again when the action ends.
    /// </summary>
    private bool init30 = true;
    /// <summary>
    /// Set by each tick and checked by Reset30, so a leaf that has not been ticked is not reset.
    /// </summary>
    private bool rst30;
    private BehaveResult Tick30( Tree sender )
    {
        rst30 = true;
        SetActiveComponent( 30 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 27, init30, sender, string.Empty, 0 );
        sender.LastTickedAction = 27;
        init30 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset30( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset30( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset30( Tree sender )
    {
        if ( !rst30 )
        {
            return;
        }
        init30 = true;
        sender.ResetAgent( 27, sender, string.Empty, 0 );
        rst30 = false;
    }
    #endregion

}
