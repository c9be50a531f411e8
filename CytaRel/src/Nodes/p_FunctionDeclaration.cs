using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This class represents production nodes of the
     * <code>FunctionDeclaration</code> type.
     *
     * <p><B>Production:</B> <code>&lt;FunctionDeclaration&gt; ::=
     * &lt;AbstractKeyword&gt; &lt;Function&gt; &lt;SubDefinition&gt; &lt;TypeSpec&gt;
     * [&lt;VarDeclarations&gt;] &lt;Semicolon&gt;</code></p>
     */
    public class p_FunctionDeclaration : SpecializedProduction, i_FunctionDeclaration, i_TypeSpec, i_TopLevelElement, i_Start {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public p_FunctionDeclaration(ProductionPatternAlternative alt)
            : base(alt) {
        }

        /// <summary>
        /// Only child 0 is read, cast to i_FunctionDeclaration; any later children are never
        /// reached through this getter.
        /// </summary>
        public i_FunctionDeclaration Content {
            get { return (i_FunctionDeclaration)GetChildAt(0); }
        }
    }
}
