/*
 * Wraps one alternative of a boolean literal production as a typed node. It implements a long list
 * of grammar interfaces, so the literal can be placed wherever any of those expression, input or
 * initialization roles is expected. It has two child slots: a bool type keyword token, then a
 * BooleanLiteral_A0_S0 element. Each slot is a half-open child range in elementIndices, and an
 * empty range yields null.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class a_BooleanLiteral_A0 : SpecializedProduction, i_BooleanLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

        public a_BooleanLiteral_A0(ProductionPatternAlternative alt) 
            : base(alt) {
        }

        public t_StringBoolType StringBoolType {
            get {
                if (this.elementIndices[0] < this.elementIndices[1]) {
                    return (t_StringBoolType)this.GetChildAt(this.elementIndices[0]);
                }
                return null;
            }
        }

        /// <summary>
        /// Slot 1: with elementIndices {0, 1, 2} this returns child 1; with {0, 1, 1} it returns
        /// null.
        /// </summary>
        public i_BooleanLiteral_A0_S0 BooleanLiteral_A0_S0 {
            get {
                if (this.elementIndices[1] < this.elementIndices[2]) {
                    return (i_BooleanLiteral_A0_S0)this.GetChildAt(this.elementIndices[1]);
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the same bound check and the same interface cast as BooleanLiteral_A0_S0, so both
        /// return the same child.
        /// </summary>
        public i_BooleanLiteral_A0_S0 BooleanLiteral_A0_S0Direct {
            get {
                if (this.elementIndices[1] < this.elementIndices[2]) {
                    return (i_BooleanLiteral_A0_S0)this.GetChildAt(this.elementIndices[1]);
                }
                return null;
            }
        }

        /// <summary>
        /// Keeps the concrete class and Alternative, so the copy still offers these typed getters.
        /// </summary>
        public override Node Clone() {
            a_BooleanLiteral_A0 n = new a_BooleanLiteral_A0(this.Alternative);
            this.CloneTo(n);
            return n;
        }
    }
}
