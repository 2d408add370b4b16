/*
 * Resets every node from root 52 down, or only records a request when it is called during Tick.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    public override void Reset( IAgent agent, Tree sender, object data )
    {
        // Tick performs the recorded request once the root returns.
        if ( TickActive )
        {
            ResetRequest = true;
            return;
        }
        ResetRequest = false;
        ActiveAgent = agent;
        ActiveData = data;
        Reset52( sender );
        ActiveData = null;
        ActiveAgent = null;
        this.LastTickedAction = 124;
        this.LastTickedDecorator = 130;
        ActiveContext = 16;
    }
    #endregion

}
