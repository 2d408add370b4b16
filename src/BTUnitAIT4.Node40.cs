/*
 * Ticks the nested tree ref40 as reference node 40, the first child of parallel 44, using the
 * current agent and data, and inverts a finished result.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private bool rst40;
    private BehaveResult Tick40( Tree sender )
    {
        rst40 = true;
        SetActiveComponent( 40 );
        BehaveResult result = BehaveResult.Running;
        result = ref40.Tick( sender.ActiveAgent, sender, sender.ActiveData );
        switch ( result )
        {
            // If ref40 succeeds, this node fails and so does parallel 44. If ref40 fails, the
            // parallel's first completion flag is set.
            case BehaveResult.Success:
            {
                Reset40( sender );
                return BehaveResult.Failure;
            }
            case BehaveResult.Failure:
            {
                Reset40( sender );
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset40( Tree sender )
    {
        if ( !rst40 )
        {
            return;
        }
        // Resets ref40 with the same agent and data arguments that the tick used.
        ref40.Reset( sender.ActiveAgent, sender, sender.ActiveData );
        rst40 = false;
    }
    #endregion

}
