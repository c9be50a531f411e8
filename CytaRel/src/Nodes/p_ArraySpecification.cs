/*
 * Wraps one child as i_ArraySpecification. Because it also implements i_TypeSpec, the wrapper can
 * stand wherever a type specification is expected, and Content reads child 0 directly.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class p_ArraySpecification : SpecializedProduction, i_ArraySpecification
                                      , i_TypeSpec {

    public p_ArraySpecification(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_ArraySpecification Content {
        get {
            return (i_ArraySpecification) GetChildAt(0);
        }
    }
}
}
