using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>LdContact</code> type.
     *
     * <p><B>Production:</B> <code>&lt;LdContact&gt; ::=
     * &lt;LdNormalContact&gt;</code></p>
     */
    public class p_LdContact : SpecializedProduction, i_LdContact, i_LdInput {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_LdContact(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_LdContact and throws on a mismatch.
        /// </summary>
        public i_LdContact Content {
            get { return (i_LdContact)GetChildAt(0); }
        }
    }
}
