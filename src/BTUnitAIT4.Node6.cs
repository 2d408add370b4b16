/*
 * Runs action ID 33 as leaf node 6, the first child of sequence 10. A Failure here fails sequence
 * 10 before leaves 7 to 9 are reached.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True means the next call starts ID 33 afresh with its init forward. It is false while the
    /// action returns Running.
    /// </summary>
    private bool init6 = true;
    /// <summary>
    /// Set by Tick6. Reset6 acts only while it is set, and then clears it.
    /// </summary>
    private bool rst6;
    private BehaveResult Tick6( Tree sender )
    {
        rst6 = true;
        SetActiveComponent( 6 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 33, init6, sender, string.Empty, 0 );
        sender.LastTickedAction = 33;
        init6 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset6( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset6( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset6( Tree sender )
    {
        if ( !rst6 )
        {
            return;
        }
        init6 = true;
        sender.ResetAgent( 33, sender, string.Empty, 0 );
        rst6 = false;
    }
    #endregion

}
