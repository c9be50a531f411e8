using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>CaseListElement_A3_S0</code> type.
     *
     * <p><B>Production:</B> <code>&lt;CaseListElement_A3_S0&gt; ::=
     * &lt;Constant&gt;</code></p>
     */
    public class p_CaseListElement_A3_S0 : SpecializedProduction, i_CaseListElement_A3_S0 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_CaseListElement_A3_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_CaseListElement_A3_S0 and throws on a mismatch.
        /// </summary>
        public i_CaseListElement_A3_S0 Content {
            get { return (i_CaseListElement_A3_S0)GetChildAt(0); }
        }
    }
}
