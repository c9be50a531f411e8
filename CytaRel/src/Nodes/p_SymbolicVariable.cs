/*
 * Wraps a symbolic variable, and Content returns child 0 cast to i_SymbolicVariable.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// The interface list lets this one node fill any slot typed as a variable list element, variable,
/// expression at any precedence level, subscript, parameter assignment, FBD output or input, or LD
/// input. Parents can then hold it without an extra wrapper per level.
/// </summary>
public class p_SymbolicVariable : SpecializedProduction, i_SymbolicVariable,
                                      i_VarListElem, i_VarList, i_Variable,
                                      i_FbdOutput_S2, i_PrimaryExpression,
                                      i_UnaryExpression, i_Term, i_AddExpression,
                                      i_EquExpression, i_Comparison,
                                      i_AndExpression, i_XorExpression,
                                      i_Expression, i_Subscript, i_ParamAssignment,
                                      i_FbInvocation_S0, i_PrimaryExpression_A3_S1,
                                      i_LdInput, i_FbdInput {

    public p_SymbolicVariable(ProductionPatternAlternative alt)
        : base(alt) {
    }

    /**
     * Returns child number 0.
     */
    public i_SymbolicVariable Content {
        get {
            return (i_SymbolicVariable) GetChildAt(0);
        }
    }
}
}
