/*
 * Runs action ID 76 with the string parameter "Stand" as leaf node 24, the first child of inverted
 * sequence 26, and returns its result unchanged.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// True on the first call of each run, so TickAgent runs ID 76's init forward before its tick.
    /// </summary>
    private bool init24 = true;
    private bool rst24;
    private BehaveResult Tick24( Tree sender )
    {
        rst24 = true;
        SetActiveComponent( 24 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 76, init24, sender, "Stand", 0 );
        sender.LastTickedAction = 76;
        init24 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset24( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset24( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset24( Tree sender )
    {
        if ( !rst24 )
        {
            return;
        }
        init24 = true;
        // The reset passes the same "Stand" parameter, so ResetAgent sees the value the ticks
        // used.
        sender.ResetAgent( 76, sender, "Stand", 0 );
        rst24 = false;
    }
    #endregion

}
