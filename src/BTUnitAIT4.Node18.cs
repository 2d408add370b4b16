/*
 * Runs action ID 117 as leaf node 18, the fallback child of selector 19, after leaf 17 has failed,
 * and returns the result unchanged.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of each run of ID 117, which tells TickAgent to run the init forward
    /// first.
    /// </summary>
    private bool init18 = true;
    private bool rst18;
    private BehaveResult Tick18( Tree sender )
    {
        rst18 = true;
        SetActiveComponent( 18 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 117, init18, sender, string.Empty, 0 );
        sender.LastTickedAction = 117;
        init18 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset18( sender );
                return BehaveResult.Success;
            }
            // A Failure here is the selector's second failure, so selector 19 fails and then
            // sequence 22 fails too.
            case BehaveResult.Failure:
            {
                Reset18( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset18( Tree sender )
    {
        if ( !rst18 )
        {
            return;
        }
        init18 = true;
        sender.ResetAgent( 117, sender, string.Empty, 0 );
        rst18 = false;
    }
    #endregion

}
