/*
 * Owns the nested trees ticked by reference nodes 32 and 40, and records which node is being
 * ticked.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Methods
    private BTUnitAIT3 ref32 = new BTUnitAIT3();
    private BTUnitAIT8 ref40 = new BTUnitAIT8();
    /// <summary>
    /// Every node's Tick calls this first. Entering node 32 or 40 points ActiveReferenceTree at
    /// that node's nested tree, and entering any other node sets it to null.
    /// </summary>
    private void SetActiveComponent( int id )
    {
        ActiveComponent = id;
        switch ( id )
        {
            case 32:
            {
                ActiveReferenceTree = ref32;
                break;
            }
            case 40:
            {
                ActiveReferenceTree = ref40;
                break;
            }
            default:
            {
                ActiveReferenceTree = null;
                break;
            }
        }
    }
    #endregion

}
