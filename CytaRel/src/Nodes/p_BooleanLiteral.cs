using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_BooleanLiteral alternative.
     */
    public class p_BooleanLiteral : SpecializedProduction, i_BooleanLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_BooleanLiteral(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Only the first child is read. It must implement i_BooleanLiteral, so other children are
        /// never inspected here.
        /// </summary>
        public i_BooleanLiteral Content {
            get {
                return (i_BooleanLiteral)GetChildAt(0);
            }
        }

    }

}
