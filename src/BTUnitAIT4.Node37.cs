/*
 * Runs reference node 32 and inverted leaves 33 to 36 (IDs 101, 100, 106 and 96) together as
 * parallel node 37, the last child of sequence 38. On each call, every child whose comp flag is
 * unset is ticked, in order 32 to 36. A success sets that child's flag, so it is skipped on later
 * calls. The node fails if any child fails, after all unfinished children have been ticked in that
 * call, and succeeds once all five flags are set.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    /// <summary>
    /// One completion flag per child, in child order. Reset37 clears all five.
    /// </summary>
    private bool comp37_0 = false;
    private bool comp37_1 = false;
    private bool comp37_2 = false;
    private bool comp37_3 = false;
    private bool comp37_4 = false;
    private bool rst37;
    private BehaveResult Tick37( Tree sender )
    {
        rst37 = true;
        SetActiveComponent( 37 );
        bool fail = false;
        if ( !comp37_0 )
        {
            switch ( Tick32( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp37_0 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp37_1 )
        {
            switch ( Tick33( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp37_1 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp37_2 )
        {
            switch ( Tick34( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp37_2 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp37_3 )
        {
            switch ( Tick35( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp37_3 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp37_4 )
        {
            switch ( Tick36( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp37_4 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        // Example: on the first call, node 32 returns Running and leaves 33 to 36 all succeed, so
        // four flags are set and the node returns Running. On the next call only node 32 is
        // ticked. Its Success completes the set and the node succeeds; its Failure would fail the
        // node.
        if ( fail )
        {
            Reset37( sender );
            return BehaveResult.Failure;
        }
        if ( comp37_0 && comp37_1 && comp37_2 && comp37_3 && comp37_4 )
        {
            Reset37( sender );
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    private void Reset37( Tree sender )
    {
        if ( !rst37 )
        {
            return;
        }
        comp37_0 = false;
        comp37_1 = false;
        comp37_2 = false;
        comp37_3 = false;
        comp37_4 = false;
        // Children that already reset themselves on finishing skip this through their rst guard. A
        // child that is still running, such as node 32, is reset here, along with its nested tree.
        Reset32( sender );
        Reset33( sender );
        Reset34( sender );
        Reset35( sender );
        Reset36( sender );
        rst37 = false;
    }
    #endregion

}
