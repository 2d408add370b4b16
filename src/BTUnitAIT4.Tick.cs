/*
 * Runs one tick of the whole tree from root node 52 with the given agent and data, then performs
 * any reset that was requested during the tick.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override BehaveResult Tick( IAgent agent, Tree sender, object data )
    {
        TickActive = true;
        ActiveAgent = agent;
        ActiveData = data;
        LastTickTime = Resources.Time;
        BehaveResult result = Tick52( sender );
        ActiveData = null;
        ActiveAgent = null;
        // Cleared before the deferred reset, so that Reset performs it instead of deferring it
        // again.
        TickActive = false;
        if ( ResetRequest )
        {
            Reset( agent, sender, data );
        }
        return result;
    }
    #endregion

}
