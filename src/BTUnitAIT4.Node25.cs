/*
 * Runs action ID 18 as leaf node 25, the second child of inverted sequence 26, and returns its
 * result. Running here keeps sequence 26 and parallel 28 running.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Starts each run of ID 18 with init = true; a Running result clears it.
    /// </summary>
    private bool init25 = true;
    /// <summary>
    /// Set by Tick25 so that Reset25 resets ID 18 at most once per tick-and-reset cycle.
    /// </summary>
    private bool rst25;
    private BehaveResult Tick25( Tree sender )
    {
        rst25 = true;
        SetActiveComponent( 25 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 18, init25, sender, string.Empty, 0 );
        sender.LastTickedAction = 18;
        init25 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset25( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset25( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset25( Tree sender )
    {
        if ( !rst25 )
        {
            return;
        }
        init25 = true;
        sender.ResetAgent( 18, sender, string.Empty, 0 );
        rst25 = false;
    }
    #endregion

}
