/*
 * Runs action ID 82, the same ID as leaf 12, as leaf node 16, the second child of sequence 22, and
 * returns its result unchanged.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// This flag is separate from leaf 12's, so a run of ID 82 in this branch starts with its own
    /// init call.
    /// </summary>
    private bool init16 = true;
    /// <summary>
    /// Keeps Reset16 from resetting ID 82 when this leaf has not been ticked since its last reset.
    /// </summary>
    private bool rst16;
    private BehaveResult Tick16( Tree sender )
    {
        rst16 = true;
        SetActiveComponent( 16 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 82, init16, sender, string.Empty, 0 );
        sender.LastTickedAction = 82;
        init16 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset16( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset16( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset16( Tree sender )
    {
        if ( !rst16 )
        {
            return;
        }
        init16 = true;
        sender.ResetAgent( 82, sender, string.Empty, 0 );
        rst16 = false;
    }
    #endregion

}
