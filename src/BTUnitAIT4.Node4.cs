/*
 * Runs action ID 20 as leaf node 4, the last child of sequence 5. Its Success completes sequence 5
 * and so makes the root succeed.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Drives the init argument of TickAgent: true on the first call of each run of ID 20, and
    /// false while the action keeps returning Running.
    /// </summary>
    private bool init4 = true;
    private bool rst4;
    private BehaveResult Tick4( Tree sender )
    {
        rst4 = true;
        SetActiveComponent( 4 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 20, init4, sender, string.Empty, 0 );
        sender.LastTickedAction = 20;
        init4 = ( result != BehaveResult.Running );
        switch ( result )
        {
            // A finished result resets this leaf at once, so init4 is true again and ResetAgent
            // has run before sequence 5 sees the result.
            case BehaveResult.Success:
            {
                Reset4( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset4( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset4( Tree sender )
    {
        if ( !rst4 )
        {
            return;
        }
        init4 = true;
        sender.ResetAgent( 20, sender, string.Empty, 0 );
        rst4 = false;
    }
    #endregion

}
