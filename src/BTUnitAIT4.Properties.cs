/*
 * Supplies constant overrides for tick frequency, data size and name; ToString returns the same
 * name.
 */
using Behave.Runtime;

public partial class BTUnitAIT4 : Tree
{
    #region Instance Properties
    public override float Frequency
    {
        get
        {
            return 1F;
        }
    }
    public override int DataSize
    {
        get
        {
            return 1383;
        }
    }
    #endregion

    #region Instance Fields
    public override System.String Name { get { return "AICollection/Hero"; } }
    #endregion

    #region Instance Methods
    public override string ToString()
    {
        return Name;
    }
    #endregion

}
