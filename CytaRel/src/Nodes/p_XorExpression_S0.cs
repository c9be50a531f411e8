using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>XorExpression_S0</code> type.
     *
     * <p><B>Production:</B> <code>&lt;XorExpression_S0&gt; ::=
     * &lt;AndExpression&gt;</code></p>
     */
    public class p_XorExpression_S0 : SpecializedProduction, i_XorExpression_S0 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_XorExpression_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// The single child is cast back to this production's own interface, so it must implement
        /// i_XorExpression_S0 or the cast throws.
        /// </summary>
        public i_XorExpression_S0 Content {
            get { return (i_XorExpression_S0)GetChildAt(0); }
        }
    }
}
