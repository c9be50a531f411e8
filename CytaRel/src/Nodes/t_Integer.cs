/*
 * Token class for integer text. It implements the literal, constant, expression, case label,
 * range-end and initialization interfaces, so it can fill those slots directly. The text is kept
 * as its image with no numeric conversion. Clone rebuilds it from pattern, image and start
 * position.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_Integer : Token, i_BooleanLiteral_A0_S0, i_BitStringLiteral_S0, i_Pragma_A1_S0, i_IntegerLiteral_S0, i_IntegerLiteral, i_NumericLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_CaseListElement, i_CaseList, i_RangeEnd_S1, i_RangeEnd, INode {

        public t_Integer(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_Integer clone = new t_Integer(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
