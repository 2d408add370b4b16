/*
 * Builds the tree. The full constructor puts LastTickedAction, LastTickedDecorator and
 * ActiveContext at the values Reset also restores, clears the active component, binds the agent
 * and, unless told not to, reflects the agent's forwards.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    internal BTUnitAIT4( IAgent agent, ICollection collection, bool reflectAgent )
    {
        Behave.Runtime.Core.Init();
        ActiveCollection = collection;
        ActiveContext = 16;
        this.LastTickedAction = 124;
        this.LastTicked = this.ActiveID = 124;
        this.LastTickedDecorator = 130;
        ActiveComponent = -1;
        this.TickInit = TickActive = false;
        Init( agent );
        if ( reflectAgent )
        {
            ReflectForwards( agent );
        }
    }
    internal BTUnitAIT4( IAgent agent, ICollection collection )
        : this( agent, collection, true ) { }
    /// <summary>
    /// Only initialises the runtime core; agent, collection and forwards stay unset.
    /// </summary>
    internal BTUnitAIT4()
    {
        Behave.Runtime.Core.Init();
    }
    #endregion

}
