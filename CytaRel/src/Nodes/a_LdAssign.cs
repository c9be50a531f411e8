using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// The LD assign keyword, an LD input, an expression tag, enables and FBD outputs, each of which
/// may be absent. elementIndices needs six entries for these five elements.
/// </summary>
public class a_LdAssign : SpecializedProduction, i_LdAssign {

    public a_LdAssign(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public t_StringLdAssign StringLdAssign {
        get {
            // Returns null when the keyword's index range is empty.
            return (elementIndices[0] < elementIndices[1]) ? (t_StringLdAssign) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns child number 1, or null if not present.
     */
    public i_LdInput LdInput {
        get {
            // Returns null when the LD input span, indices 1 to 2, is empty.
            return (elementIndices[1] < elementIndices[2]) ? (i_LdInput) GetChildAt(elementIndices[1]) : null;
        }
    }

    /**
     * Returns child number 1, or null if not present.
     */
    public i_LdInput LdInputDirect {
        get {
            // Returns the same child as LdInput.
            return (elementIndices[1] < elementIndices[2]) ? (i_LdInput) GetChildAt(elementIndices[1]) : null;
        }
    }

    /**
     * Returns child number 2, or null if not present.
     */
    public i_FbdExpressionTag FbdExpressionTag {
        get {
            // Returns null when the tag span, indices 2 to 3, is empty.
            return (elementIndices[2] < elementIndices[3]) ? (i_FbdExpressionTag) GetChildAt(elementIndices[2]) : null;
        }
    }

    /**
     * Returns child number 2, or null if not present.
     */
    public a_FbdExpressionTag FbdExpressionTagDirect {
        get {
            // The concrete cast throws if the tag child is not an a_FbdExpressionTag.
            return (elementIndices[2] < elementIndices[3]) ? (a_FbdExpressionTag) GetChildAt(elementIndices[2]) : null;
        }
    }

    /**
     * Returns child number 3, or null if not present.
     */
    public i_LdEnables LdEnables {
        get {
            // Returns null when the enables span, indices 3 to 4, is empty.
            return (elementIndices[3] < elementIndices[4]) ? (i_LdEnables) GetChildAt(elementIndices[3]) : null;
        }
    }

    /**
     * Returns child number 3, or null if not present.
     */
    public a_LdEnables LdEnablesDirect {
        get {
            // The concrete cast throws if the child is not an a_LdEnables.
            return (elementIndices[3] < elementIndices[4]) ? (a_LdEnables) GetChildAt(elementIndices[3]) : null;
        }
    }

    /**
     * Returns child number 4, or null if not present.
     */
    public i_FbdOutputs FbdOutputs {
        get {
            // This is the last element, so it reads the final entry, elementIndices[5].
            return (elementIndices[4] < elementIndices[5]) ? (i_FbdOutputs) GetChildAt(elementIndices[4]) : null;
        }
    }

    /**
     * Returns child number 4, or null if not present.
     */
    public a_FbdOutputs FbdOutputsDirect {
        get {
            // The concrete cast throws if the child is not an a_FbdOutputs.
            return (elementIndices[4] < elementIndices[5]) ? (a_FbdOutputs) GetChildAt(elementIndices[4]) : null;
        }
    }

    /// <summary>
    /// A new node built from the same alternative; CloneTo is relied on to copy the children and
    /// the index table.
    /// </summary>
    public override Node Clone() {
        a_LdAssign n = new a_LdAssign(this.Alternative);
        CloneTo(n);
        return n;
    }
}
}
