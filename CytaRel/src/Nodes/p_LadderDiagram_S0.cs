using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>LadderDiagram_S0</code> type.
     *
     * <p><B>Production:</B> <code>&lt;LadderDiagram_S0&gt; ::=
     * &lt;LdCondition&gt;</code></p>
     */
    public class p_LadderDiagram_S0 : SpecializedProduction, i_LadderDiagram_S0 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_LadderDiagram_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_LadderDiagram_S0, so a child without that interface throws.
        /// </summary>
        public i_LadderDiagram_S0 Content {
            get { return (i_LadderDiagram_S0)GetChildAt(0); }
        }
    }
}
