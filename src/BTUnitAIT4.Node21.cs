/*
 * Runs action ID 74 as leaf node 21, the last child of sequence 22. Its Success is the fifth one
 * that sequence 22 needs in order to succeed.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True at the start of each run of ID 74, so TickAgent calls the init forward. It is false
    /// while the action returns Running.
    /// </summary>
    private bool init21 = true;
    /// <summary>
    /// Set by Tick21 and cleared by Reset21, which returns early when it is false.
    /// </summary>
    private bool rst21;
    private BehaveResult Tick21( Tree sender )
    {
        rst21 = true;
        SetActiveComponent( 21 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 74, init21, sender, string.Empty, 0 );
        sender.LastTickedAction = 74;
        init21 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset21( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset21( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset21( Tree sender )
    {
        if ( !rst21 )
        {
            return;
        }
        init21 = true;
        sender.ResetAgent( 74, sender, string.Empty, 0 );
        rst21 = false;
    }
    #endregion

}
