/*
 * Wraps a variable, and Content returns child 0 cast to i_Variable.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// The interfaces let the same node sit in any expression level, subscript, parameter assignment,
/// FBD output or input, or LD input slot.
/// </summary>
public class p_Variable : SpecializedProduction, i_Variable, i_FbdOutput_S2,
                              i_PrimaryExpression, i_UnaryExpression, i_Term,
                              i_AddExpression, i_EquExpression, i_Comparison,
                              i_AndExpression, i_XorExpression, i_Expression,
                              i_Subscript, i_ParamAssignment, i_FbInvocation_S0,
                              i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

    public p_Variable(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_Variable Content {
        get {
            return (i_Variable) GetChildAt(0);
        }
    }
}
}
