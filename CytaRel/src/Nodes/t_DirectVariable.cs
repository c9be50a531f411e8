/*
 * Token class for direct variables. It implements the variable, primary, expression, subscript and
 * input interfaces, so the bare token can stand in any of those slots without a wrapper node.
 * Clone rebuilds it from its pattern, image, start line and start column, then calls CloneTo,
 * keeping the runtime type.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_DirectVariable : Token, i_VarListElem_S0_S0, i_Variable, i_FbdOutput_S2, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, INode {

        public t_DirectVariable(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_DirectVariable clone = new t_DirectVariable(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
