/*
 * Runs action ID 79 as leaf node 31, the second child of sequence 38, and returns its result. Its
 * Success lets sequence 38 start parallel 37 in the same call.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of a run of ID 79. A Running result makes the next call skip the init
    /// forward.
    /// </summary>
    private bool init31 = true;
    /// <summary>
    /// Set when ticked and cleared by Reset31, which otherwise returns at once.
    /// </summary>
    private bool rst31;
    private BehaveResult Tick31( Tree sender )
    {
        rst31 = true;
        SetActiveComponent( 31 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 79, init31, sender, string.Empty, 0 );
        sender.LastTickedAction = 79;
        init31 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset31( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset31( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset31( Tree sender )
    {
        if ( !rst31 )
        {
            return;
        }
        init31 = true;
        sender.ResetAgent( 79, sender, string.Empty, 0 );
        rst31 = false;
    }
    #endregion

}
