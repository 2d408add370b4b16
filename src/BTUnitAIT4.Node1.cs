/*
 * Runs action ID 34 as leaf node 1, the first child of sequence 3, and returns its result
 * unchanged, so sequence 3 reaches leaf 2 only after ID 34 succeeds.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True asks TickAgent to start a new run of ID 34. A Running result clears it and a finished
    /// one sets it again.
    /// </summary>
    private bool init1 = true;
    /// <summary>
    /// Lets Reset1 skip ResetAgent unless Tick1 has run since the last reset.
    /// </summary>
    private bool rst1;
    private BehaveResult Tick1( Tree sender )
    {
        rst1 = true;
        SetActiveComponent( 1 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 34, init1, sender, string.Empty, 0 );
        sender.LastTickedAction = 34;
        init1 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset1( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset1( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset1( Tree sender )
    {
        if ( !rst1 )
        {
            return;
        }
        init1 = true;
        sender.ResetAgent( 34, sender, string.Empty, 0 );
        rst1 = false;
    }
    #endregion

}
