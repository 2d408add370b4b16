/*
 * Runs action ID 32 as leaf node 9, the last child of sequence 10. Its Success is the fourth and
 * final one that sequence 10 needs.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Set back to true by every finished result and by Reset9, so each new run of ID 32 passes
    /// init = true.
    /// </summary>
    private bool init9 = true;
    /// <summary>
    /// Only a tick sets it and Reset9 clears it, so back-to-back resets reach ResetAgent once.
    /// </summary>
    private bool rst9;
    private BehaveResult Tick9( Tree sender )
    {
        rst9 = true;
        SetActiveComponent( 9 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 32, init9, sender, string.Empty, 0 );
        sender.LastTickedAction = 32;
        init9 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset9( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset9( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset9( Tree sender )
    {
        if ( !rst9 )
        {
            return;
        }
        init9 = true;
        sender.ResetAgent( 32, sender, string.Empty, 0 );
        rst9 = false;
    }
    #endregion

}
