/*
 * Ticks the nested tree ref32 as reference node 32, the first child of parallel 37, using this
 * tree's current agent and data, and returns its result unchanged.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Set on each tick so that Reset32 resets ref32 only if this node has run since its last
    /// reset.
    /// </summary>
    private bool rst32;
    private BehaveResult Tick32( Tree sender )
    {
        rst32 = true;
        SetActiveComponent( 32 );
        BehaveResult result = BehaveResult.Running;
        // Unlike the action leaves, this node passes no init flag and leaves LastTickedAction as
        // it was.
        result = ref32.Tick( sender.ActiveAgent, sender, sender.ActiveData );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset32( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset32( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset32( Tree sender )
    {
        if ( !rst32 )
        {
            return;
        }
        ref32.Reset( sender.ActiveAgent, sender, sender.ActiveData );
        rst32 = false;
    }
    #endregion

}
