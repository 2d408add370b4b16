/*
 * Runs action ID 97 as inverted leaf node 49, the second child of parallel 51, and swaps Success
 * and Failure.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of each run of ID 97. It is separate from leaf 41's flag for the same
    /// ID.
    /// </summary>
    private bool init49 = true;
    private bool rst49;
    private BehaveResult Tick49( Tree sender )
    {
        rst49 = true;
        SetActiveComponent( 49 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 97, init49, sender, string.Empty, 0 );
        sender.LastTickedAction = 97;
        init49 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 97 succeeds, parallel 51 fails and with it the root's last branch. If ID 97
            // fails, this child is complete.
            case BehaveResult.Success:
            {
                Reset49( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset49( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset49( Tree sender )
    {
        if ( !rst49 )
        {
            return;
        }
        init49 = true;
        sender.ResetAgent( 97, sender, string.Empty, 0 );
        rst49 = false;
    }
    #endregion

}
