/*
 * Runs action ID 22 as leaf node 2, the last child of sequence 3, and hands the result to sequence
 * 3 as its own.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Example: if ID 22 returns Running twice and then Success, init2 goes false, stays false,
    /// then becomes true again. Only the first of the three calls runs the init forward.
    /// </summary>
    private bool init2 = true;
    /// <summary>
    /// Set on each tick and cleared by Reset2, so repeated resets call ResetAgent for ID 22 only
    /// once.
    /// </summary>
    private bool rst2;
    private BehaveResult Tick2( Tree sender )
    {
        rst2 = true;
        SetActiveComponent( 2 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 22, init2, sender, string.Empty, 0 );
        sender.LastTickedAction = 22;
        init2 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset2( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset2( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset2( Tree sender )
    {
        if ( !rst2 )
        {
            return;
        }
        init2 = true;
        sender.ResetAgent( 22, sender, string.Empty, 0 );
        rst2 = false;
    }
    #endregion

}
