using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// An optional prefix, then a parenthesised subrange. This also serves as a type spec.
/// </summary>
public class a_SubrangeSpecification : SpecializedProduction, i_SubrangeSpecification
                                         , i_TypeSpec {

    public a_SubrangeSpecification(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public i_SubrangeSpecification_S0 SubrangeSpecification_S0 {
        get {
            // The prefix is absent when both indices are equal, for example 0 and 0, and null is
            // returned.
            return (elementIndices[0] < elementIndices[1]) ? (i_SubrangeSpecification_S0) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public i_SubrangeSpecification_S0 SubrangeSpecification_S0Direct {
        get {
            // Returns the same child with the same cast as SubrangeSpecification_S0.
            return (elementIndices[0] < elementIndices[1]) ? (i_SubrangeSpecification_S0) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns child number 1, or null if not present.
     */
    public t_Lparen Lparen {
        get {
            // Each element k spans elementIndices[k] up to elementIndices[k+1]. An empty span
            // yields null instead of throwing.
            return (elementIndices[1] < elementIndices[2]) ? (t_Lparen) GetChildAt(elementIndices[1]) : null;
        }
    }

    /**
     * Returns child number 2, or null if not present.
     */
    public i_Subrange Subrange {
        get {
            // Reads child 2 only when indices 2 and 3 differ.
            return (elementIndices[2] < elementIndices[3]) ? (i_Subrange) GetChildAt(elementIndices[2]) : null;
        }
    }

    /**
     * Returns child number 2, or null if not present.
     */
    public a_Subrange SubrangeDirect {
        get {
            // The concrete cast throws if child 2 is not an a_Subrange.
            return (elementIndices[2] < elementIndices[3]) ? (a_Subrange) GetChildAt(elementIndices[2]) : null;
        }
    }

    /**
     * Returns child number 3, or null if not present.
     */
    public t_Rparen Rparen {
        get {
            // Reading elementIndices[4] means the table has five entries for four elements.
            return (elementIndices[3] < elementIndices[4]) ? (t_Rparen) GetChildAt(elementIndices[3]) : null;
        }
    }

    /// <summary>
    /// A new node built from the same alternative; CloneTo is relied on to copy the children.
    /// </summary>
    public override Node Clone() {
        a_SubrangeSpecification n = new a_SubrangeSpecification(
            this.Alternative);
        CloneTo(n);
        return n;
    }
}
}
