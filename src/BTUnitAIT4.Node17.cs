/*
 * Runs action ID 69 as leaf node 17, the first child of selector 19. Its Success satisfies the
 * selector, while its Failure makes the selector try leaf 18.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Example: if the action returns Running twice and then Failure, init17 goes false, false,
    /// then true, so only the first call runs the init forward.
    /// </summary>
    private bool init17 = true;
    /// <summary>
    /// Set on each tick; Reset17 acts only when it is set.
    /// </summary>
    private bool rst17;
    private BehaveResult Tick17( Tree sender )
    {
        rst17 = true;
        SetActiveComponent( 17 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 69, init17, sender, string.Empty, 0 );
        sender.LastTickedAction = 69;
        init17 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset17( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset17( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset17( Tree sender )
    {
        if ( !rst17 )
        {
            return;
        }
        init17 = true;
        sender.ResetAgent( 69, sender, string.Empty, 0 );
        rst17 = false;
    }
    #endregion

}
