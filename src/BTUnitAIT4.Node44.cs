/*
 * Runs inverted reference node 40 and inverted leaves 41, 42 and 43 (IDs 97, 101 and 96) together
 * as parallel node 44, the last child of sequence 45. Each call ticks, in order, every child whose
 * comp flag is unset, and a success sets the flag so the child is skipped later. Any failure fails
 * the node after the remaining children have been ticked in that call. The node succeeds once all
 * four flags are set.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private bool comp44_0 = false;
    private bool comp44_1 = false;
    private bool comp44_2 = false;
    private bool comp44_3 = false;
    private bool rst44;
    private BehaveResult Tick44( Tree sender )
    {
        rst44 = true;
        SetActiveComponent( 44 );
        bool fail = false;
        if ( !comp44_0 )
        {
            switch ( Tick40( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp44_0 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp44_1 )
        {
            switch ( Tick41( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp44_1 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp44_2 )
        {
            switch ( Tick42( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp44_2 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp44_3 )
        {
            switch ( Tick43( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp44_3 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        // Example: call 1 gives node 40 Running, leaf 41 Success, leaf 42 Running and leaf 43
        // Success, so the node is Running with comp44_1 and comp44_3 set. Call 2 ticks only nodes
        // 40 and 42; if both succeed, the node succeeds.
        if ( fail )
        {
            Reset44( sender );
            return BehaveResult.Failure;
        }
        if ( comp44_0 && comp44_1 && comp44_2 && comp44_3 )
        {
            Reset44( sender );
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    private void Reset44( Tree sender )
    {
        if ( !rst44 )
        {
            return;
        }
        comp44_0 = false;
        comp44_1 = false;
        comp44_2 = false;
        comp44_3 = false;
        Reset40( sender );
        Reset41( sender );
        Reset42( sender );
        Reset43( sender );
        rst44 = false;
    }
    #endregion

}
