/*
 * Token class for identifiers. It implements the interfaces for type and variable names, field
 * selectors, top-level elements, case labels, range ends, initial values and every expression
 * level. That lets typed getters return the bare token in any of those places. Clone builds a new
 * t_Identifier from the pattern, image, start line and start column and calls CloneTo, so the copy
 * still passes the same casts.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_Identifier : Token, i_FbdNetwork_S0, i_LdNetwork_S0, i_Pragma_A1_S0, i_EnumeratedValue, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_FbdTypeName, i_SubrangeSpecification_S0, i_CaseListElement, i_CaseList, i_SimpleSpecification, i_TypeSpec, i_GlobalVarLists, i_TopLevelElement, i_Start, i_RangeEnd_S1, i_RangeEnd, i_PrimaryExpression_A3_S0, i_DataTypeName, i_FieldSelector, i_SymbolicVariable, i_VarListElem, i_VarList, i_Variable, i_FbdOutput_S2, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, INode {

        public t_Identifier(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_Identifier clone = new t_Identifier(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
