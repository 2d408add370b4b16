/*
 * Runs action ID 52 as leaf node 15, the first child of sequence 22. Sequence 22 goes on to leaf
 * 16 only if this leaf succeeds.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True passes init to TickAgent so that ID 52's init forward runs. A Running result turns it
    /// off until the run ends.
    /// </summary>
    private bool init15 = true;
    /// <summary>
    /// Marks this leaf as ticked since its last reset; Reset15 checks it and clears it.
    /// </summary>
    private bool rst15;
    private BehaveResult Tick15( Tree sender )
    {
        rst15 = true;
        SetActiveComponent( 15 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 52, init15, sender, string.Empty, 0 );
        sender.LastTickedAction = 52;
        init15 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset15( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset15( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset15( Tree sender )
    {
        if ( !rst15 )
        {
            return;
        }
        init15 = true;
        sender.ResetAgent( 52, sender, string.Empty, 0 );
        rst15 = false;
    }
    #endregion

}
