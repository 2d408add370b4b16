/*
 * Runs action ID 41 as leaf node 11, the first child of sequence 14. A Failure here ends sequence
 * 14 and sends the root on to sequence 22.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of each run of ID 41, so TickAgent invokes its init forward. It is
    /// false while the action returns Running.
    /// </summary>
    private bool init11 = true;
    /// <summary>
    /// Set by Tick11 and cleared by Reset11, which does nothing while it is false.
    /// </summary>
    private bool rst11;
    private BehaveResult Tick11( Tree sender )
    {
        rst11 = true;
        SetActiveComponent( 11 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 41, init11, sender, string.Empty, 0 );
        sender.LastTickedAction = 41;
        init11 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset11( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset11( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset11( Tree sender )
    {
        if ( !rst11 )
        {
            return;
        }
        init11 = true;
        sender.ResetAgent( 41, sender, string.Empty, 0 );
        rst11 = false;
    }
    #endregion

}
