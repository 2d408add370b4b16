/*
 * Runs action ID 70 as leaf node 8, the third child of sequence 10, and returns its result
 * unchanged.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// Controls whether TickAgent runs the init forward for ID 70. This happens only on the first
    /// call of a run, since Running clears the flag.
    /// </summary>
    private bool init8 = true;
    /// <summary>
    /// Guards Reset8, so that sequence 10's reset cascade calls ResetAgent only if this leaf has
    /// been ticked since its last reset.
    /// </summary>
    private bool rst8;
    private BehaveResult Tick8( Tree sender )
    {
        rst8 = true;
        SetActiveComponent( 8 );
        BehaveResult result = BehaveResult.Running;
        result = sender.TickAgent( 70, init8, sender, string.Empty, 0 );
        sender.LastTickedAction = 70;
        init8 = ( result != BehaveResult.Running );
        switch ( result )
        {
            case BehaveResult.Success:
            {
                Reset8( sender );
                return BehaveResult.Success;
            }
            case BehaveResult.Failure:
            {
                Reset8( sender );
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset8( Tree sender )
    {
        if ( !rst8 )
        {
            return;
        }
        init8 = true;
        sender.ResetAgent( 70, sender, string.Empty, 0 );
        rst8 = false;
    }
    #endregion

}
