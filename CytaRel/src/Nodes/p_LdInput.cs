/*
 * Wraps one child and exposes it through Content as i_LdInput, taking child 0 with no presence
 * check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_LdInput : SpecializedProduction, i_LdInput {

    public p_LdInput(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_LdInput Content {
        get {
            return (i_LdInput) GetChildAt(0);
        }
    }
}
}
