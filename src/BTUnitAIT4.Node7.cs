/*
 * Runs action ID 93 as leaf node 7, the second child of sequence 10, after leaf 6 has succeeded,
 * and passes its result through.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Example: if the first call returns Running, init7 becomes false and the second call skips
    /// the init forward. A Success then sets it true again.
    /// </summary>
    private bool init7 = true;
    private bool rst7;
    private BehaveResult Tick7( Tree sender )
    {
        rst7 = true;
        SetActiveComponent( 7 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 93, init7, sender, string.Empty, 0 );
        sender.LastTickedAction = 93;
        init7 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // Resetting on completion runs ResetAgent for ID 93 before sequence 10 moves on to
            // leaf 8.
            case BehaveResult.Success:
            {
                Reset7( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset7( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset7( Tree sender )
    {
        if ( !rst7 )
        {
            return;
        }
        init7 = true;
        sender.ResetAgent( 93, sender, string.Empty, 0 );
        rst7 = false;
    }
    #endregion

}
