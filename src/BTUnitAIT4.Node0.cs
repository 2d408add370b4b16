/*
 * Runs action ID 49 as leaf node 0, the first child of sequence 5, and passes its Success, Failure
 * or Running straight up.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Starts true, so the first TickAgent call runs the init forward. It is false only while ID 49
    /// keeps returning Running.
    /// </summary>
    private bool init0 = true;
    /// <summary>
    /// Set by each Tick0 so that Reset0 reaches ResetAgent once per run. A second Reset0 before the
    /// next tick does nothing.
    /// </summary>
    private bool rst0;
    private BehaveResult Tick0( Tree sender )
    {
        rst0 = true;
        SetActiveComponent( 0 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 49, init0, sender, string.Empty, 0 );
        sender.LastTickedAction = 49;
        init0 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset0( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset0( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset0( Tree sender )
    {
        if ( !rst0 )
        {
            return;
        }
        init0 = true;
        sender.ResetAgent( 49, sender, string.Empty, 0 );
        rst0 = false;
    }
    #endregion

}
