/*
 * Wraps one child and returns it from Content as i_IfStatement_S0, reading child 0 with no bounds
 * or null check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_IfStatement_S0 : SpecializedProduction, i_IfStatement_S0 {

    public p_IfStatement_S0(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_IfStatement_S0 Content {
        get {
            return (i_IfStatement_S0) GetChildAt(0);
        }
    }
}
}
