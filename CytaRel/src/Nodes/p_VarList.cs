/*
 * Wraps one child and returns it from Content as i_VarList, reading child 0 with no presence
 * check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_VarList : SpecializedProduction, i_VarList {

    public p_VarList(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_VarList Content {
        get {
            return (i_VarList) GetChildAt(0);
        }
    }
}
}
