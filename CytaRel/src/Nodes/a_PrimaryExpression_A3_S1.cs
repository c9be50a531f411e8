/*
 * Gives typed access to the children of one parse-tree production: an optional parameter
 * assignment, a run of zero or more repeated sub-productions, and an optional comma. Each accessor
 * reads start offsets from elementIndices, where slot k covers children from elementIndices[k] up
 * to elementIndices[k+1]. An empty slot has equal bounds, so its accessor yields null or an empty
 * list.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class a_PrimaryExpression_A3_S1 : SpecializedProduction, i_PrimaryExpression_A3_S1 {

    public a_PrimaryExpression_A3_S1(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public i_ParamAssignment ParamAssignment {
        get {
            return (elementIndices[0] < elementIndices[1]) ? (i_ParamAssignment) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns child number 0, or null if not present.
     */
    public i_ParamAssignment ParamAssignmentDirect {
        get {
            return (elementIndices[0] < elementIndices[1]) ? (i_ParamAssignment) GetChildAt(elementIndices[0]) : null;
        }
    }

    /**
     * Returns the specified production child.
     */
    public i_PrimaryExpression_A3_S1_S0 PrimaryExpression_A3_S1_S0(int index) {
        // Index counts from the start of slot 1. With elementIndices {0, 1, 3, 4}, index 0 and 1
        // reach children 1 and 2, and index 2 gives null.
        return (elementIndices[1] + index < elementIndices[2]) ? (i_PrimaryExpression_A3_S1_S0) GetChildAt(elementIndices[1]+index) : null;
    }

    /**
     * Returns a list of the production children.
     */
    public List<i_PrimaryExpression_A3_S1_S0> PrimaryExpression_A3_S1_S0List {
        get {
            // A new list is built on each get, so editing it leaves the node's children as they
            // are.
            List<i_PrimaryExpression_A3_S1_S0> ret = new List<i_PrimaryExpression_A3_S1_S0>();
            for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
                ret.Add((i_PrimaryExpression_A3_S1_S0) GetChildAt(i));
            }
            return ret;
        }
    }

    /**
     * Returns the specified production child.
     */
    public a_FbInvocation_S0_S0 FbInvocation_S0_S0Direct(int index) {
        // Reads the same slot-1 children as PrimaryExpression_A3_S1_S0 but casts each one to
        // a_FbInvocation_S0_S0.
        return (elementIndices[1] + index < elementIndices[2]) ? (a_FbInvocation_S0_S0) GetChildAt(elementIndices[1]+index) : null;
    }

    /**
     * Returns a list of the production children.
     */
    public List<a_FbInvocation_S0_S0> FbInvocation_S0_S0DirectList {
        get {
            List<a_FbInvocation_S0_S0> ret = new List<a_FbInvocation_S0_S0>();
            for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
                ret.Add((a_FbInvocation_S0_S0) GetChildAt(i));
            }
            return ret;
        }
    }

    /**
     * Returns child number 2, or null if not present.
     */
    public t_Comma Comma {
        get {
            return (elementIndices[2] < elementIndices[3]) ? (t_Comma) GetChildAt(elementIndices[2]) : null;
        }
    }

    public override Node Clone() {
        // Builds a fresh node for the same alternative, then CloneTo carries this node's state
        // into it.
        a_PrimaryExpression_A3_S1 n = new a_PrimaryExpression_A3_S1(
            this.Alternative);
        CloneTo(n);
        return n;
    }
}
}
