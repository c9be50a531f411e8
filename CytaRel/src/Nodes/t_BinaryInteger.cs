/*
 * A token node for binary integer text.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// Its interfaces let one token fill many slots without wrapping: boolean, bit-string or integer
/// literal parts, numeric literal, constant, array initial element, any expression level,
/// subscript, parameter assignment, LD or FBD input, case list element, and range end.
/// </summary>
public class t_BinaryInteger : Token, i_BooleanLiteral_A0_S0, i_BitStringLiteral_S0
                                 , i_IntegerLiteral_S0, i_IntegerLiteral,
                                 i_NumericLiteral, i_Constant, i_InitialElement,
                                 i_ArrayInitialElements, i_ArrayInitialization,
                                 i_PrimaryExpression, i_UnaryExpression,
                                 i_Term, i_AddExpression, i_EquExpression,
                                 i_Comparison, i_AndExpression, i_XorExpression,
                                 i_Expression, i_Subscript, i_ParamAssignment,
                                 i_FbInvocation_S0, i_PrimaryExpression_A3_S1,
                                 i_LdInput, i_FbdInput, i_CaseListElement,
                                 i_CaseList, i_RangeEnd_S1, i_RangeEnd {

    public t_BinaryInteger(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    /// <summary>
    /// Copies pattern, image, start line and start column into a new token, then calls CloneTo on
    /// it.
    /// </summary>
    public override Node Clone() {
        t_BinaryInteger n = new t_BinaryInteger(this.Pattern, this.Image,
            StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
