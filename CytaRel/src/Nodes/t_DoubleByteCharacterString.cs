/*
 * A token node for a double-byte character string.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

/// <summary>
/// The interfaces let this token be used directly as a character string, constant, array initial
/// element or initialization, any expression level from primary up to full expression, subscript,
/// parameter assignment, LD input or FBD input.
/// </summary>
public class t_DoubleByteCharacterString : Token, i_CharacterString, i_Constant,
                                               i_InitialElement,
                                               i_ArrayInitialElements,
                                               i_ArrayInitialization,
                                               i_PrimaryExpression,
                                               i_UnaryExpression, i_Term,
                                               i_AddExpression, i_EquExpression
                                               , i_Comparison, i_AndExpression,
                                               i_XorExpression, i_Expression,
                                               i_Subscript, i_ParamAssignment,
                                               i_FbInvocation_S0,
                                               i_PrimaryExpression_A3_S1, i_LdInput,
                                               i_FbdInput {

    public t_DoubleByteCharacterString(TokenPattern pattern, string image,
                                       int line, int col)
        : base(pattern, image, line, col) {
    }

    /// <summary>
    /// Builds a new token from the same pattern, image, start line and start column, then calls
    /// CloneTo on the copy.
    /// </summary>
    public override Node Clone() {
        t_DoubleByteCharacterString n =
            new t_DoubleByteCharacterString(this.Pattern, this.Image,
                StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
