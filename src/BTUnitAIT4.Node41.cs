/*
 * Runs action ID 97 as inverted leaf node 41, the second child of parallel 44, and reports the
 * opposite of a finished result.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// This leaf has its own init flag for ID 97; leaf 49 ticks the same ID with a separate flag.
    /// </summary>
    private bool init41 = true;
    private bool rst41;
    private BehaveResult Tick41( Tree sender )
    {
        rst41 = true;
        SetActiveComponent( 41 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 97, init41, sender, string.Empty, 0 );
        sender.LastTickedAction = 97;
        init41 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // If ID 97 succeeds, parallel 44 fails through this leaf. If ID 97 fails, the
            // parallel's flag for this child is set.
            case BehaveResult.Success:
            {
                Reset41( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset41( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset41( Tree sender )
    {
        if ( !rst41 )
        {
            return;
        }
        init41 = true;
        sender.ResetAgent( 97, sender, string.Empty, 0 );
        rst41 = false;
    }
    #endregion

}
