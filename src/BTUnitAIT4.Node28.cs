/*
 * Ticks inverted sequence 26 and inverted leaf 27 side by side as parallel node 28, the second
 * child of sequence 29. Each call ticks every child whose comp flag is still false. A child that
 * succeeds sets its flag and is not ticked again until reset. A failure from either child, even in
 * the same call as a success, resets both and fails the node; once both flags are set, the node
 * succeeds.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private bool comp28_0 = false;
    private bool comp28_1 = false;
    private bool rst28;
    private BehaveResult Tick28( Tree sender )
    {
        rst28 = true;
        SetActiveComponent( 28 );
        bool fail = false;
        if ( !comp28_0 )
        {
            switch ( Tick26( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp28_0 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp28_1 )
        {
            switch ( Tick27( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp28_1 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        // Example: if sequence 26 returns Running and leaf 27 returns Failure, fail is set, both
        // children are reset and the node fails.
        if ( fail )
        {
            Reset28( sender );
            return BehaveResult.Failure;
        }
        if ( comp28_0 && comp28_1 )
        {
            Reset28( sender );
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    private void Reset28( Tree sender )
    {
        if ( !rst28 )
        {
            return;
        }
        comp28_0 = false;
        comp28_1 = false;
        Reset26( sender );
        Reset27( sender );
        rst28 = false;
    }
    #endregion

}
