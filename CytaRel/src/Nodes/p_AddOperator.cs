/*
 * Wraps one child and exposes it through Content as i_AddOperator, reading child 0 with no
 * presence check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_AddOperator : SpecializedProduction, i_AddOperator {

    public p_AddOperator(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_AddOperator Content {
        get {
            return (i_AddOperator) GetChildAt(0);
        }
    }
}
}
