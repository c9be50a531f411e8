/*
 * Wraps one child and exposes it through Content as i_FbdTypeName, reading child 0 with no
 * presence check.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_FbdTypeName : SpecializedProduction, i_FbdTypeName {

    public p_FbdTypeName(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_FbdTypeName Content {
        get {
            return (i_FbdTypeName) GetChildAt(0);
        }
    }
}
}
