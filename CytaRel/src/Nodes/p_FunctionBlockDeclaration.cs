using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>FunctionBlockDeclaration</code> type.
     *
     * <p><B>Production:</B> <code>&lt;FunctionBlockDeclaration&gt; ::=
         * &lt;AbstractKeyword&gt; &lt;FunctionBlock&gt; &lt;SubDefinition&gt;
     * &lt;TypeSpec&gt; [&lt;VarDeclarations&gt;] &lt;Semicolon&gt;</code></p>
     */
    public class p_FunctionBlockDeclaration : SpecializedProduction, i_FunctionBlockDeclaration, i_TypeSpec, i_TopLevelElement, i_Start {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_FunctionBlockDeclaration(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Reads only child 0, cast to i_FunctionBlockDeclaration; this throws if the child lacks
        /// that interface.
        /// </summary>
        public i_FunctionBlockDeclaration Content {
            get { return (i_FunctionBlockDeclaration)GetChildAt(0); }
        }
    }
}
