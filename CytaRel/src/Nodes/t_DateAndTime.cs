using System;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the token 't_DateAndTime'. 
    /// It extends 'Token' and implements the
    /// 'i_TimeLiteral', 'i_Constant', 'i_InitialElement', 'i_ArrayInitialElements', 'i_ArrayInitialization', 'i_PrimaryExpression', 'i_UnaryExpression', 'i_Term', 'i_AddExpression', 'i_EquExpression', 'i_Comparison', 'i_AndExpression', 'i_XorExpression', 'i_Expression', 'i_Subscript', 'i_ParamAssignment', 'i_FbInvocation_S0', 'i_PrimaryExpression_A3_S1', 'i_LdInput' and 'i_FbdInput' interfaces.
    /// </summary>
    public class t_DateAndTime:  Token, i_TimeLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
    {

        public t_DateAndTime(TokenPattern pattern, String image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override Node Clone()
        {
            // Keeping the concrete type matters here: the copy must still fit every expression and
            // input slot this token can occupy.
            t_DateAndTime clone = new t_DateAndTime(base.Pattern,base.Image,base.StartLine,base.StartColumn);
            base.CloneTo(clone);
            return clone;
        }
    }
}
