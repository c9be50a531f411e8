using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// An alternative made of an FB invocation followed by a semicolon. elementIndices[k] is the first
/// child index of element k, and the next entry marks its end.
/// </summary>
public class a_VariableStatement_S0_A0 : SpecializedProduction, i_VariableStatement_S0 {

    public a_VariableStatement_S0_A0(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public i_FbInvocation FbInvocation {
        get {
            // The element is present only when its start index is below the next element's start.
            // For example, indices 0 and 0 mean it is absent and null is returned.
            return (elementIndices[0] < elementIndices[1]) ? (i_FbInvocation) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public a_FbInvocation FbInvocationDirect {
        get {
            // Same range check, but the cast to the concrete a_FbInvocation throws if the child is
            // a different node type.
            return (elementIndices[0] < elementIndices[1]) ? (a_FbInvocation) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns child number 1, or null if not present.
     */
    public t_Semicolon Semicolon {
        get {
            // Reading elementIndices[2] requires the array to hold one more entry than there are
            // elements.
            return (elementIndices[1] < elementIndices[2]) ? (t_Semicolon) GetChildAt(elementIndices[1]) : null;
        }
    }

    /// <summary>
    /// Only the alternative is passed in; CloneTo is relied on to copy the children and index
    /// table.
    /// </summary>
    public override Node Clone() {
        a_VariableStatement_S0_A0 n = new a_VariableStatement_S0_A0(
            this.Alternative);
        CloneTo(n);
        return n;
    }
}
}
