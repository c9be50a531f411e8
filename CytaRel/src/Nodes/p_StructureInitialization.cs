using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>StructureInitialization</code> type.
     *
     * <p><B>Production:</B> <code>&lt;StructureInitialization&gt; ::=
     * &lt;LeftBrace&gt; [&lt;ArrayInitialElementList&gt;] &lt;RightBrace&gt;</code></p>
     */
    public class p_StructureInitialization : SpecializedProduction, i_StructureInitialization, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_StructureInitialization(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Returns child 0 cast to this production's own interface; a child of any other type
        /// throws on the cast.
        /// </summary>
        public i_StructureInitialization Content {
            get { return (i_StructureInitialization)GetChildAt(0); }
        }
    }
}
