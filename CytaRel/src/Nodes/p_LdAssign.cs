using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>LdAssign</code> type.
     *
     * <p><B>Production:</B> <code>&lt;LdAssign&gt; ::=
     * &lt;LdNormalAssign&gt;</code></p>
     */
    public class p_LdAssign : SpecializedProduction, i_LdAssign {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_LdAssign(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_LdAssign; a mismatch throws instead of returning null.
        /// </summary>
        public i_LdAssign Content {
            get { return (i_LdAssign)GetChildAt(0); }
        }
    }
}
