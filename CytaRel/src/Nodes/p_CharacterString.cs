using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>CharacterString</code> type.
     *
     * <p><B>Production:</B> <code>&lt;CharacterString&gt; ::=
     * &lt;WideStringLiteral&gt;</code></p>
     */
    public class p_CharacterString : SpecializedProduction, i_CharacterString, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_CharacterString(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 must implement i_CharacterString; unlike the optional-slot getters, this never
        /// returns null for a present child.
        /// </summary>
        public i_CharacterString Content {
            get { return (i_CharacterString)GetChildAt(0); }
        }
    }
}
