/*
 * Runs inverted sequence 48 and inverted leaves 49 (ID 97) and 50 (ID 104) together as parallel
 * node 51, the last branch of root selector 52. Unfinished children are ticked on every call, and
 * a child that has succeeded is skipped until reset. One failure resets all three children and
 * fails the node; three successes make it succeed.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private bool comp51_0 = false;
    private bool comp51_1 = false;
    private bool comp51_2 = false;
    private bool rst51;
    private BehaveResult Tick51( Tree sender )
    {
        rst51 = true;
        SetActiveComponent( 51 );
        bool fail = false;
        if ( !comp51_0 )
        {
            switch ( Tick48( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp51_0 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp51_1 )
        {
            switch ( Tick49( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp51_1 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        if ( !comp51_2 )
        {
            switch ( Tick50( sender ) )
            {
                case BehaveResult.Success:
                {
                    comp51_2 = true;
                    break;
                }
                case BehaveResult.Failure:
                {
                    fail = true;
                    break;
                }
            }
        }
        // Example: if leaf 49 succeeds and leaf 50 fails in the first call while sequence 48 runs,
        // all three are reset and the node fails. Because this is the root's last branch, root
        // selector 52 then fails for the tick.
        if ( fail )
        {
            Reset51( sender );
            return BehaveResult.Failure;
        }
        if ( comp51_0 && comp51_1 && comp51_2 )
        {
            Reset51( sender );
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    private void Reset51( Tree sender )
    {
        if ( !rst51 )
        {
            return;
        }
        comp51_0 = false;
        comp51_1 = false;
        comp51_2 = false;
        Reset48( sender );
        Reset49( sender );
        Reset50( sender );
        rst51 = false;
    }
    #endregion

}
