/*
 * A token node for hexadecimal integer text.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// The same interface set as the binary integer token lets it serve as a literal part, constant,
/// initial element, any expression level, subscript, parameter assignment, LD or FBD input, case
/// list element or range end.
/// </summary>
public class t_HexInteger : Token, i_BooleanLiteral_A0_S0, i_BitStringLiteral_S0
                              , i_IntegerLiteral_S0, i_IntegerLiteral,
                              i_NumericLiteral, i_Constant, i_InitialElement,
                              i_ArrayInitialElements, i_ArrayInitialization,
                              i_PrimaryExpression, i_UnaryExpression, i_Term,
                              i_AddExpression, i_EquExpression, i_Comparison,
                              i_AndExpression, i_XorExpression, i_Expression,
                              i_Subscript, i_ParamAssignment, i_FbInvocation_S0,
                              i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput,
                              i_CaseListElement, i_CaseList, i_RangeEnd_S1, i_RangeEnd {

    public t_HexInteger(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    /// <summary>
    /// Builds a new token from pattern, image, start line and start column, then calls CloneTo on
    /// the copy.
    /// </summary>
    public override Node Clone() {
        t_HexInteger n = new t_HexInteger(this.Pattern, this.Image,
            StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
