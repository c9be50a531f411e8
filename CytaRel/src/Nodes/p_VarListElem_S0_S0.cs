/*
 * Wraps one child and returns it from Content as i_VarListElem_S0_S0, reading child 0 directly
 * with no presence check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_VarListElem_S0_S0 : SpecializedProduction, i_VarListElem_S0_S0 {

    public p_VarListElem_S0_S0(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_VarListElem_S0_S0 Content {
        get {
            return (i_VarListElem_S0_S0) GetChildAt(0);
        }
    }
}
}
