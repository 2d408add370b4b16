/*
 * Runs action ID 55 as inverted leaf node 39, the first child of sequence 45, and swaps Success
 * and Failure.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of each run of ID 55. A Running result clears it until the run ends.
    /// </summary>
    private bool init39 = true;
    private bool rst39;
    private BehaveResult Tick39( Tree sender )
    {
        rst39 = true;
        SetActiveComponent( 39 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 55, init39, sender, string.Empty, 0 );
        sender.LastTickedAction = 55;
        init39 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 55 succeeds, this leaf fails and so does sequence 45, before parallel 44 is
            // reached. If ID 55 fails, the sequence goes on.
            case BehaveResult.Success:
            {
                Reset39( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset39( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset39( Tree sender )
    {
        if ( !rst39 )
        {
            return;
        }
        init39 = true;
        sender.ResetAgent( 55, sender, string.Empty, 0 );
        rst39 = false;
    }
    #endregion

}
