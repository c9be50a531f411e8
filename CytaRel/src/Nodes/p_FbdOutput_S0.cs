using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>FbdOutput_S0</code> type.
     *
     * <p><B>Production:</B> <code>&lt;FbdOutput_S0&gt; ::=
     * &lt;FbdNormalAssign&gt;</code></p>
     */
    public class p_FbdOutput_S0 : SpecializedProduction, i_FbdOutput_S0 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_FbdOutput_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Child 0 is cast to i_FbdOutput_S0 and throws if the child's type does not match.
        /// </summary>
        public i_FbdOutput_S0 Content {
            get { return (i_FbdOutput_S0)GetChildAt(0); }
        }
    }
}
