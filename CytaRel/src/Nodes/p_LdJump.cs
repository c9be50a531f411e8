using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>LdJump</code> type.
     *
     * <p><B>Production:</B> <code>&lt;LdJump&gt; ::=
     * &lt;LdJumpToSection&gt;</code></p>
     */
    public class p_LdJump : SpecializedProduction, i_LdJump, i_FbdOutput_S2 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_LdJump(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_LdJump; a child of any other type makes this throw.
        /// </summary>
        public i_LdJump Content {
            get { return (i_LdJump)GetChildAt(0); }
        }
    }
}
