using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>FbdInput</code> type.
     *
     * <p><B>Production:</B> <code>&lt;FbdInput&gt; ::=
     * &lt;FbdInputNegation&gt;</code></p>
     */
    public class p_FbdInput : SpecializedProduction, i_FbdInput {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_FbdInput(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_FbdInput; a mismatch throws.
        /// </summary>
        public i_FbdInput Content {
            get { return (i_FbdInput)GetChildAt(0); }
        }
    }
}
