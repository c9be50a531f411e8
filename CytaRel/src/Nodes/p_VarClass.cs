/*
 * Wraps one child and exposes it through Content as i_VarClass, reading child 0 with no presence
 * check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_VarClass : SpecializedProduction, i_VarClass {

    public p_VarClass(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_VarClass Content {
        get {
            return (i_VarClass) GetChildAt(0);
        }
    }
}
}
