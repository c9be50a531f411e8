using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>StringSpecification_S1_S1</code> type.
     *
     * <p><B>Production:</B> <code>&lt;StringSpecification_S1_S1&gt; ::=
     * &lt;SimpleSpecification&gt;</code></p>
     */
    public class p_StringSpecification_S1_S1 : SpecializedProduction, i_StringSpecification_S1_S1 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_StringSpecification_S1_S1(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 must implement i_StringSpecification_S1_S1; otherwise the cast throws an
        /// InvalidCastException.
        /// </summary>
        public i_StringSpecification_S1_S1 Content {
            get { return (i_StringSpecification_S1_S1)GetChildAt(0); }
        }
    }
}
