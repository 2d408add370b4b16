/*
 * Runs action ID 96 as inverted leaf node 36, the last child of parallel 37, and inverts a
 * finished result.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// This leaf has its own init flag for ID 96, kept apart from leaf 43's flag for the same ID.
    /// </summary>
    private bool init36 = true;
    private bool rst36;
    private BehaveResult Tick36( Tree sender )
    {
        rst36 = true;
        SetActiveComponent( 36 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 96, init36, sender, string.Empty, 0 );
        sender.LastTickedAction = 96;
        init36 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 96 succeeds, parallel 37 fails through this leaf. If ID 96 fails, this child
            // is complete.
            case BehaveResult.Success:
            {
                Reset36( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset36( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset36( Tree sender )
    {
        if ( !rst36 )
        {
            return;
        }
        init36 = true;
        sender.ResetAgent( 96, sender, string.Empty, 0 );
        rst36 = false;
    }
    #endregion

}
